/*
 * Checks the set list: deleting sets, the XML filter, clicking a set, the colours setList_DrawItem
 * paints, and parsing clipboard code into sets. The assertions read the list items, the selected
 * index and the boxes shown in setManipList. They also read oneBoxIndxList and dupIndxList, which
 * hold the indexes of one-box sets and of sets marked as duplicates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ChkBoxCtrl.Tests
{
    public class SetListTests : FormTests
    {
        [Fact]
        public void Job9_DeleteSelectionSelectsTheNextSetOrTheOneAboveAndDeleteListClearsAll()
        {
            Start();
            // [box9] is a one-box set at index 2. Deleting index 1 shifts it to 1, where it
            // becomes selected, and its marker shifts from 2 to 1.
            LoadSets("[box1, box2], [box3, box4], [box9], [box5, box6]");
            SelectSet(1);
            Click("deleteSetListSelButton");
            Assert.Equal(new[] { "[box1,box2]", "[box9]", "[box5,box6]" }, Items("setList"));
            Assert.Equal(1, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { "box9" }, Items("setManipList"));
            Assert.Equal(new[] { 1 }, Get<List<int>>("oneBoxIndxList"));

            // Deleting the last set selects the one above it.
            SelectSet(2);
            Click("deleteSetListSelButton");
            Assert.Equal(1, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { "box9" }, Items("setManipList"));

            Click("deleteSetListButton");
            Assert.Empty(Items("setList"));
            Assert.Empty(Items("setManipList"));
            Assert.Empty(Get<List<int>>("oneBoxIndxList"));
        }

        [Fact]
        public void Job10_XmlFilterRemovesBoxesNotInTheXmlAndWarnsOfOneBoxSets()
        {
            Start();
            LoadBoxes("box1", "box2", "box3");
            // box4, box6 and box7 are not in the XML. [box3,box4] shrinks to [box3], bringing one
            // warning for the new one-box set, and [box6,box7] empties and is removed.
            LoadSets("[box1, box2], [box3, box4], [box6, box7]");
            SelectSet(1);
            Click("xmlFilterSetListButton");
            Assert.Equal(new[] { "[box1,box2]", "[box3]" }, Items("setList"));
            Assert.Equal(1, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { "box3" }, Items("setManipList"));
            Assert.Equal(new[] { 1 }, Get<List<int>>("oneBoxIndxList"));
            Assert.Equal(new[] { "Check Box Sets: XML Filter - Warning!" }, Titles);
        }

        [Fact]
        public void XmlFilterThatDropsTheSelectedSetShowsTheSetAbove()
        {
            Start();
            LoadBoxes("box1", "box2", "box3", "box4");
            // The selected set 1 is emptied and removed, so the set above it, index 0, is shown.
            LoadSets("[box1, box2], [box6, box7], [box3, box4]");
            SelectSet(1);
            Click("xmlFilterSetListButton");
            Assert.Equal(new[] { "[box1,box2]", "[box3,box4]" }, Items("setList"));
            Assert.Equal(0, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { "box1", "box2" }, Items("setManipList"));
        }

        [Fact]
        public void Job16_ClickingASetShowsItClearsDuplicateMarkersAndSetsAreColoured()
        {
            Start();
            LoadBoxes("box3");
            LoadSets("[box1, box2], [box3, box4], [box5]");
            // After the update, box3 is in the set shown in Set Manipulation and in set 1, so set
            // 1 gets a duplicate marker and is drawn red.
            XmlAdd("box3");
            Click("setManipUpdateButton");
            Assert.Equal(new[] { 1 }, Get<List<int>>("dupIndxList"));
            Assert.Equal(Color.Red.ToArgb(), Paint(1, DrawItemState.None));

            // Clicking set 1 shows its boxes with the duplicate box3 selected and clears all
            // duplicate markers. Set 0 draws white, the selected set 1 draws the highlight colour,
            // and the one-box [box5] still draws red.
            SelectSet(1);
            Assert.Equal(new[] { "box3", "box4" }, Items("setManipList"));
            Assert.Equal(new[] { "box3" }, Selected("setManipList"));
            Assert.Empty(Get<List<int>>("dupIndxList"));
            Assert.Equal(Color.White.ToArgb(), Paint(0, DrawItemState.None));
            Assert.Equal(SystemColors.Highlight.ToArgb(), Paint(1, DrawItemState.Selected));
            Assert.Equal(Color.Red.ToArgb(), Paint(2, DrawItemState.None));
        }

        // The background that setList_DrawItem gives the set at index.
        int Paint(int index, DrawItemState state)
        {
            // Draws one 400 by 16 row and samples its right-edge pixel at mid-height, far from any
            // text, so the colour read is the background.
            using (Bitmap bitmap = new Bitmap(400, 16))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                typeof(Form1).GetMethod("setList_DrawItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form,
                    new object[] { Form, new DrawItemEventArgs(graphics, Form.Font, new Rectangle(0, 0, 400, 16), index, state) });
                return bitmap.GetPixel(399, 8).ToArgb();
            }
        }

        [Fact]
        public void InputCodeIgnoresWhitespaceMergesRepeatedBoxesAndTextWithoutSetsKeepsTheSets()
        {
            Start();
            // Text before return, CRLF line ends, tabs and extra spaces are all ignored. The
            // repeated box4 merges into one, leaving a one-box set at index 1 and one warning.
            Clipboard.SetText("x = 1;\r\n  return [ [\"box1_2\",\n\t\"box3\"],\r\n [\"box4\", \"box4\"] ];");
            Click("copyFromClipboardButton");
            Assert.Equal(new[] { "[box1_2,box3]", "[box4]" }, Items("setList"));
            Assert.Equal(new[] { 1 }, Get<List<int>>("oneBoxIndxList"));
            Assert.Equal(new[] { "Copy Check Box Sets From Clipboard - Warning!" }, Titles);

            // An empty array replaces nothing: the old sets stay and the stand-alone form stays
            // disabled.
            Clipboard.SetText("return [];");
            Click("copyFromClipboardButton");
            Assert.Equal(new[] { "[box1_2,box3]", "[box4]" }, Items("setList"));
            Assert.Equal("Mode: Disabled", Get<Label>("modeLabel").Text);
        }
    }
}
