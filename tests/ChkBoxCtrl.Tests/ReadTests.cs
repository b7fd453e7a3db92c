/*
 * Checks how box names are read. UnzipXmlFile extracts doc.xml from plain or password-protected
 * zips, and SetXMLCheckBoxList parses XML fields into boxList. The selection-mode toggle of
 * boxList is covered too, and the boxes are written with the base Xml helper.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChkBoxCtrl.Tests
{
    public class ReadTests : FormTests
    {
        [Fact]
        public void Job3_ReadZipFillsTheBoxesAndACancelledDialogChangesNothing()
        {
            Start();
            LoadBoxes("box1");
            // The menu opens a file dialog; the timer closes it as cancelled, recording one title,
            // and the list keeps box1.
            Call("zipFileToolStripMenuItem_Click");
            Assert.Single(Titles);
            Assert.Equal(new[] { "box1" }, Items("boxList"));

            // Reading a second file adds to the list instead of replacing it, giving three boxes.
            string xml = Form.UnzipXmlFile(Zip(Path.Combine(Dir, "ABCD1234.zip"), Xml("box2", "box3_4")));
            Form.SetXMLCheckBoxList(xml);
            Assert.Equal(new[] { "box1", "box2", "box3_4" }, Items("boxList"));
        }

        [Fact]
        public void UnzipOpensAnEncryptedDocXmlAndGivesNullWithoutOne()
        {
            Start();
            Assert.Equal("box5", File.ReadAllText(Form.UnzipXmlFile(
                Zip(Path.Combine(Dir, "a.zip"), "box5", "ZIP_PASSWORD_PLACEHOLDER"))));

            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("other.xml", Xml("box1"));
                zip.Save(Path.Combine(Dir, "b.zip"));
            }
            // A zip without doc.xml gives null and shows no message box.
            Assert.Null(Form.UnzipXmlFile(Path.Combine(Dir, "b.zip")));
            Assert.Empty(Titles);
        }

        [Fact]
        public void Job4_ReadXmlTakesOnlyBoxRefsBeforeCheckboxTrueAndKeepsTheFile()
        {
            Start();
            string xml = Path.Combine(Dir, "form.xml");
            // Only the first element qualifies. box2 has checkbox false, text3 is not a box, box4
            // puts checkbox before ref, and box5 splits ref and checkbox across lines. The spaces
            // around = on the first line are accepted.
            File.WriteAllText(xml, "<a ref = \"box1_2\" x=\"1\"  checkbox = \"true\"/>\n<a ref=\"box2\" checkbox=\"false\"/>\n" +
                "<a ref=\"text3\" checkbox=\"true\"/>\n<a checkbox=\"true\" ref=\"box4\"/>\n<a ref=\"box5\"\n checkbox=\"true\"/>\n");
            Form.SetXMLCheckBoxList(xml);
            Assert.Equal(new[] { "box1_2" }, Items("boxList"));
            Assert.True(File.Exists(xml));
        }

        [Fact]
        public void Job5_SelectModeButtonClearsAndTogglesTheSelectionModeKeepingTheTopIndex()
        {
            Start();
            // Sixty boxes make the list tall enough to scroll, so TopIndex 20 can be set and
            // checked.
            LoadBoxes(Enumerable.Range(1, 60).Select(i => "box" + i).ToArray());
            ListBox boxList = Get<ListBox>("boxList");
            boxList.SetSelected(3, true);
            boxList.TopIndex = 20;

            // Toggling clears the selection but keeps the scroll position at 20.
            Click("boxListModeButton");
            Assert.Equal(SelectionMode.MultiSimple, boxList.SelectionMode);
            Assert.Equal("Select Multiple", Get<Button>("boxListModeButton").Text);
            Assert.Empty(boxList.SelectedIndices);
            Assert.Equal(20, boxList.TopIndex);

            Click("boxListModeButton");
            Assert.Equal(SelectionMode.MultiExtended, boxList.SelectionMode);
            Assert.Equal("Select Single", Get<Button>("boxListModeButton").Text);
        }
    }
}
