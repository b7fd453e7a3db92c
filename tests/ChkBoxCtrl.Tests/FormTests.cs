using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

// The tests share one clipboard and one X display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChkBoxCtrl.Tests
{
    // Base of the tests: builds Form1 as Program.Main does, answers each message box it opens
    // (recording its title), and reaches its controls and handlers by name.
    public abstract class FormTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        protected readonly List<string> Titles = new List<string>();
        protected readonly string Dir = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        protected Form1 Form;
        readonly Timer answer = new Timer { Interval = 50 };

        protected FormTests()
        {
            answer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                {
                    Titles.Add(box.Text);
                    box.Close();
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            Form?.Dispose();
            Environment.SetEnvironmentVariable("CHKBOXCTRL_WORK_DIR", null);
            Environment.SetEnvironmentVariable("CHKBOXCTRL_METHOD_PATH", null);
            Directory.Delete(Dir, true);
        }

        // Application.Exit closed the form; its quit message is taken so that it ends no later box.
        protected void AssertExited()
        {
            Assert.True(Form.IsDisposed);
            Application.DoEvents();
        }

        protected void Start(params string[] args)
        {
            Form = new Form1(args);
            Form.Show();
        }

        // A launch from an editor: the script ABCD1234.js in Dir and the clipboard's text.
        protected void StartFromEditor(string clipboard)
        {
            string script = Path.Combine(Dir, "ABCD1234.js");
            File.WriteAllText(script, "");
            Clipboard.SetText(clipboard);
            Start(script);
        }

        // A method file in Dir, which CHKBOXCTRL_METHOD_PATH names; set before the start.
        protected const string Method = "function checkBoxCtrl(formInstanceId, stateBox, checkBoxList) {}";

        protected void UseMethodFile()
        {
            File.WriteAllText(Path.Combine(Dir, "ChkBoxCtrlMethod.js"), Method);
            Environment.SetEnvironmentVariable("CHKBOXCTRL_METHOD_PATH", Dir + Path.DirectorySeparatorChar);
        }

        // Sets put on the clipboard and read with Copy Check Box Sets From Clipboard.
        protected void LoadSets(string sets)
        {
            Clipboard.SetText(Sets(sets));
            Click("copyFromClipboardButton");
        }

        // Boxes read into XML Check Boxes from a loose doc.xml.
        protected void LoadBoxes(params string[] boxes)
        {
            File.WriteAllText(Path.Combine(Dir, "doc.xml"), Xml(boxes));
            Form.SetXMLCheckBoxList(Path.Combine(Dir, "doc.xml"));
        }

        // The given XML boxes selected and added to Set Manipulation.
        protected void XmlAdd(params string[] boxes)
        {
            ListBox boxList = Get<ListBox>("boxList");
            boxList.ClearSelected();
            foreach (string box in boxes)
                boxList.SetSelected(boxList.Items.IndexOf(box), true);
            Click("setManipXmlAddButton");
        }

        protected void SelectSet(int index)
        {
            Get<ListBox>("setList").SelectedIndex = index;
            Call("setList_Click");
        }

        // getCheckBoxList() returning the given sets, written unquoted: "[box1, box2], [box3, box4]".
        protected static string Sets(string sets) => "\t\tfunction getCheckBoxList() {\n\t\t\treturn [" +
            Regex.Replace(sets, @"box[\d_]+", "\"$0\"") + "];\n\t\t}\n";

        protected static string Xml(params string[] boxes) => string.Concat(boxes.Select(b =>
            $"<field ref=\"{b}\" type=\"button\" checkbox=\"true\"/>\n"));

        // A zip holding doc.xml with the given text, optionally encrypted.
        protected string Zip(string path, string docXml, string password = null)
        {
            using (ZipFile zip = new ZipFile())
            {
                zip.Password = password;
                zip.AddEntry("doc.xml", docXml);
                zip.Save(path);
            }
            return path;
        }

        protected T Get<T>(string name) => (T)typeof(Form1).GetField(name, Private).GetValue(Form);

        protected string[] Items(string list) => Get<ListBox>(list).Items.Cast<string>().ToArray();

        protected string[] Selected(string list) => Get<ListBox>(list).SelectedItems.Cast<string>().ToArray();

        protected void Click(string button) => Get<Button>(button).PerformClick();

        // For the menu items and lists, which can't be clicked: their wired handler.
        protected void Call(string handler) =>
            typeof(Form1).GetMethod(handler, Private).Invoke(Form, new object[] { Form, EventArgs.Empty });
    }
}
