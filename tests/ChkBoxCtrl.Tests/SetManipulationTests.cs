/*
 * Checks Set Manipulation. XmlAdd moves the selected XML boxes into setManipList, which is kept
 * sorted, and boxes can be deleted from it. A new set can be inserted above or below the selected
 * one, or the selected set can be updated. The tests track the duplicate markers dupIndxList and
 * dupManipList and the one-box marker through these steps.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ChkBoxCtrl.Tests
{
    public class SetManipulationTests : FormTests
    {
        [Fact]
        public void Job6_XmlAddSortsByBoxNumberKeepsSelectionsAndSkipsBoxesAlreadyThere()
        {
            Start();
            // The expected order box8, box9, box10, box10_2 is by box number; a plain text sort
            // would put box10 before box8.
            LoadBoxes("box10_2", "box9", "box10", "box8");
            XmlAdd("box9");
            Get<ListBox>("setManipList").SetSelected(0, true);

            // box9 is already present, so it is skipped with one warning, and its earlier
            // selection survives.
            XmlAdd("box10_2", "box9", "box10", "box8");
            Assert.Equal(new[] { "box8", "box9", "box10", "box10_2" }, Items("setManipList"));
            Assert.Equal(new[] { "box9" }, Selected("setManipList"));
            Assert.Equal(new[] { "Set Manipulation: XML Add - Warning!" }, Titles);
        }

        [Fact]
        public void Job7_DeletingBoxesDropsOnlyTheirDuplicateMarkers()
        {
            Start();
            // Set 2 is shown. Adding box1 (from set 0) and box10 (from set 1) and updating sorts
            // the list and marks sets 0 and 1.
            LoadSets("[box1, box2], [box10, box11], [box5, box6]");
            SelectSet(2);
            LoadBoxes("box1", "box10");
            XmlAdd("box1", "box10");
            Click("setManipUpdateButton");
            Assert.Equal(new[] { "box1", "box5", "box6", "box10" }, Items("setManipList"));
            Assert.Equal(new[] { 0, 1 }, Get<List<int>>("dupIndxList"));

            Get<ListBox>("setManipList").ClearSelected();
            // Deleting box1 drops only the marker for set 0; dupManipList keeps the remaining
            // duplicate name box10.
            Get<ListBox>("setManipList").SetSelected(0, true);
            Click("setManipDelSelButton");
            Assert.Equal(new[] { "box5", "box6", "box10" }, Items("setManipList"));
            Assert.Equal(new[] { 1 }, Get<List<int>>("dupIndxList"));
            Assert.Equal(new[] { "box10" }, Get<List<string>>("dupManipList"));

            Click("setManipDelListButton");
            Assert.Empty(Items("setManipList"));
            Assert.Empty(Get<List<int>>("dupIndxList"));
            Assert.Empty(Get<List<string>>("dupManipList"));
        }

        [Fact]
        public void Job8_NewSetAboveAndBelowInsertAndUpdateSetReplacesTheSelectedSet()
        {
            Start();
            LoadBoxes("box1", "box2", "box3", "box4", "box5", "box6", "box7");
            XmlAdd("box1", "box2");
            // Each new set empties setManipList. Above goes before the selected set and below
            // after it, giving [box1,box2], [box5,box6], [box3,box4] with the last inserted set
            // selected.
            Click("setManipAddAboveButton");
            Assert.Empty(Items("setManipList"));
            XmlAdd("box3", "box4");
            Click("setManipAddBelowButton");
            XmlAdd("box5", "box6");
            Click("setManipAddAboveButton");
            Assert.Equal(new[] { "[box1,box2]", "[box5,box6]", "[box3,box4]" }, Items("setList"));
            Assert.Equal(1, Get<ListBox>("setList").SelectedIndex);

            // Updating replaces set 0 with the shown boxes plus box7, keeping it selected, with no
            // message box.
            SelectSet(0);
            XmlAdd("box7");
            Click("setManipUpdateButton");
            Assert.Equal("[box1,box2,box7]", Items("setList")[0]);
            Assert.Equal(0, Get<ListBox>("setList").SelectedIndex);
            Assert.Empty(Titles);
        }

        [Fact]
        public void InsertLeavesDuplicatesOutAndShiftsMarkersWhileOneBoxLeftAbortsAnUpdate()
        {
            Start();
            LoadSets("[box1, box2], [box3, box4], [box9]");
            // box3 is already in [box3,box4], so the new set above index 0 leaves it out and
            // becomes [box5,box6], with one error box. The older sets shift down by one, moving
            // the duplicate marker to 2 and the one-box marker for [box9] from 2 to 3.
            Click("setManipDelListButton");
            LoadBoxes("box1", "box3", "box5", "box6", "box7");
            XmlAdd("box3", "box5", "box6");
            Click("setManipAddAboveButton");
            Assert.Equal(new[] { "[box5,box6]", "[box1,box2]", "[box3,box4]", "[box9]" }, Items("setList"));
            Assert.Equal(0, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { 2 }, Get<List<int>>("dupIndxList"));
            Assert.Equal(new[] { 3 }, Get<List<int>>("oneBoxIndxList"));
            Assert.Equal(new[] { "box3", "box5", "box6" }, Items("setManipList"));

            Click("setManipDelListButton");
            // box1 is already in another set, so only box7 would remain. The test expects two
            // update errors from this click and set 0 unchanged.
            XmlAdd("box1", "box7");
            Click("setManipUpdateButton");
            Assert.Equal("[box5,box6]", Items("setList")[0]);
            Assert.Equal(new[] { "Copy Check Box Sets From Clipboard - Warning!", "Set Manipulation: New Set Above - Error!",
                "Set Manipulation: Update Set - Error!", "Set Manipulation: Update Set - Error!" }, Titles);
        }
    }
}
