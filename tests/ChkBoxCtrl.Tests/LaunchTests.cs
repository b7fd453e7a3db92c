/*
 * Checks how the program starts. Program.Main and ProcessArgs are reached by reflection and given
 * bad arguments, and the form is started stand-alone. Editor launches are also tested, where the
 * script path argument leads the form to a zip named after the script and the clipboard supplies
 * the sets. The zip is found beside the script or in the folder named by CHKBOXCTRL_WORK_DIR,
 * which the base Dispose clears.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChkBoxCtrl.Tests
{
    public class LaunchTests : FormTests
    {
        [Fact]
        public void Job1_WrongArgumentsShowAnErrorAndNoWindowWhileNoneStartsStandAlone()
        {
            // Two arguments make Main show one error box, which the base timer closes, and open no
            // Form1.
            typeof(Form1).Assembly.GetType("ChkBoxCtrl.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "a", "b" } });
            Assert.Equal(new[] { "Check Box Control: Argument Error" }, Titles);
            Assert.Empty(Application.OpenForms.OfType<Form1>());

            Start();
            Assert.Equal("CHECKBOX CONTROL 2.0", Form.Text);
            Assert.False(Get<ToolStripMenuItem>("modeToolStripMenuItem").Enabled);
            Assert.Equal("Mode: Disabled", Get<Label>("modeLabel").Text);
        }

        [Fact]
        public void Job2_EditorLaunchReadsTheZipBesideTheScriptAndTheClipboardSets()
        {
            // The zip takes its name from the script id ABCD1234, so the launch finds it beside
            // ABCD1234.js.
            Zip(Path.Combine(Dir, "ABCD1234.zip"), Xml("box1", "box2", "box3_1"));
            StartFromEditor(Sets("[box1, box2], [box3_1, box4]"));

            Assert.Equal("CHECKBOX CONTROL 2.0 - " + Path.Combine(Dir, "ABCD1234.js"), Form.Text);
            Assert.Equal(new[] { "[box1,box2]", "[box3_1,box4]" }, Items("setList"));
            Assert.Equal(0, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { "box1", "box2" }, Items("setManipList"));
            Assert.Equal("Mode: Edit Check Box Sets", Get<Label>("modeLabel").Text);
            Assert.False(Get<Button>("copyMethCallButton").Enabled);
            Assert.Equal(Color.Red, Get<Label>("msgLabel").BackColor);
            Assert.Equal(new[] { "box1", "box2", "box3_1" }, Items("boxList"));
            Assert.Equal("ABCD1234", Get<Label>("xmlIdLabel").Text);
            // The test expects the extracted doc.xml not to be left in the temp folder.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "doc.xml")));
            Assert.Empty(Titles);
        }

        [Fact]
        public void EditorLaunchWithoutSetsIsAddModeAndFindsTheZipInTheWorkFolder()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "work"));
            Zip(Path.Combine(Dir, "work", "ABCD1234.zip"), Xml("box7"));
            Environment.SetEnvironmentVariable("CHKBOXCTRL_WORK_DIR", Path.Combine(Dir, "work"));
            // Clipboard text without getCheckBoxList starts in add mode with an empty set list,
            // while the boxes still come from the work-folder zip.
            StartFromEditor("some other text");

            Assert.Equal("Mode: Add Check Box Control", Get<Label>("modeLabel").Text);
            Assert.True(Get<Button>("copyMethCallButton").Enabled);
            Assert.Empty(Items("setList"));
            Assert.Equal(new[] { "box7" }, Items("boxList"));
        }

        [Fact]
        public void ProcessArgsRejectsAWrongCountAMissingFileAndAWrongNameIgnoringCase()
        {
            MethodInfo processArgs = typeof(Form1).Assembly.GetType("ChkBoxCtrl.Program").GetMethod("ProcessArgs");
            // Writes an empty file under the given name and passes its path as the only argument.
            Func<string, bool> file = name =>
            {
                File.WriteAllText(Path.Combine(Dir, name), "");
                return (bool)processArgs.Invoke(null, new object[] { new[] { Path.Combine(Dir, name) } });
            };

            // No arguments, or a path to a file that doesn't exist, is refused. So are three
            // letters with four digits and four letters with three digits, while an upper-case .JS
            // is accepted. The four refusals give exactly four error boxes.
            Assert.False((bool)processArgs.Invoke(null, new object[] { new string[0] }));
            Assert.False((bool)processArgs.Invoke(null, new object[] { new[] { Path.Combine(Dir, "ABCD1234.js") } }));
            Assert.False(file("abc1234.js"));
            Assert.False(file("abcd123.js"));
            Assert.True(file("ABCD1234.JS"));
            Assert.Equal(4, Titles.Count(t => t == "Check Box Control: Argument Error"));
        }
    }
}
