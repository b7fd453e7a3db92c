/*
 * Checks the clipboard copy buttons, the mode menu, help mode and exit on a freshly built Form1.
 * Each test starts the form either stand-alone or as an editor launch that reads the clipboard at
 * start. It then drives the form through the FormTests helpers, which load sets from the
 * clipboard, click buttons by name and record the title of every message box the base timer
 * closes. The assertions read back clipboard text, button colours, the mode label and whether exit
 * disposed the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ChkBoxCtrl.Tests
{
    public class CopyTests : FormTests
    {
        /// <summary>
        /// Builds the text expected after the method file's content for a given state box: a
        /// guarded call passing the box name in quotes together with getCheckBoxList(). For
        /// "box1_10" the call reads checkBoxCtrl(formInstanceId, "box1_10", getCheckBoxList()). It
        /// must match the form's output character for character, including the two leading newlines
        /// and the tabs.
        /// </summary>
        static string CallBlock(string box) => "\n\n\t\t\t// Before we do anything we make sure the state box still exists on the form,\n" +
            "\t\t\t// else we do nothing with check box control.\n\t\t\tif (typeof " + box + " !== 'undefined') {\n" +
            "\t\t\t\tcheckBoxCtrl(formInstanceId, \"" + box + "\", getCheckBoxList());\n\t\t\t}\n";

        [Fact]
        public void Job11_CopyFromClipboardReplacesTheSetsAndResetsAnEarlierCopySetsClick()
        {
            // Clipboard text without sets starts in add mode, and the later load does not change
            // the mode.
            StartFromEditor("no sets");
            LoadSets("[box1, box2]");
            Click("copySetsButton");
            Assert.Equal(Color.GreenYellow, Get<Button>("copySetsButton").BackColor);

            // A second load replaces the whole list and turns the earlier green copy button back
            // to light gray.
            LoadSets("[box3, box4], [box5, box6]");
            Assert.Equal(new[] { "[box3,box4]", "[box5,box6]" }, Items("setList"));
            Assert.Equal(Color.LightGray, Get<Button>("copySetsButton").BackColor);
            Assert.Equal("Mode: Add Check Box Control", Get<Label>("modeLabel").Text);
        }

        [Fact]
        public void Job12_CopySetsPutsGetCheckBoxListOnTheClipboard()
        {
            Start();
            LoadSets("[box1, box2], [box3_1, box4]");
            Click("copySetsButton");
            // The copied text equals what the Sets helper builds for the same input, so sets
            // loaded and then copied round-trip exactly.
            Assert.Equal("\t\tfunction getCheckBoxList() {\n\t\t\treturn [[\"box1\", \"box2\"], [\"box3_1\", \"box4\"]];\n\t\t}\n",
                Clipboard.GetText());
            Assert.Empty(Titles);
        }

        [Fact]
        public void CopySetsRefusesAnEmptyListOneBoxSetsAndABoxInTwoSets()
        {
            Start();
            // With an empty list, one click gives one error box.
            Click("copySetsButton");
            Assert.Equal(new[] { "Copy Check Box Sets To Clipboard - Error!" }, Titles);

            // Titles grows from 1 to 3: one warning from loading the one-box set [box3] and one
            // error from the refused copy.
            LoadSets("[box1, box2], [box3]");
            Click("copySetsButton");
            Assert.Equal(3, Titles.Count);
            Assert.False(Clipboard.ContainsText());

            // box2 is in sets 0 and 2, so the copy is refused. The test expects selection to move
            // to set 0 and dupIndxList to hold 2, the later set.
            LoadSets("[box1, box2], [box3, box4], [box2, box5]");
            SelectSet(2);
            Click("copySetsButton");
            Assert.Equal("Copy Check Box Sets To Clipboard - Error!", Titles[3]);
            Assert.Equal(0, Get<ListBox>("setList").SelectedIndex);
            Assert.Equal(new[] { 2 }, Get<List<int>>("dupIndxList"));
            Assert.False(Clipboard.ContainsText());
        }

        [Fact]
        public void CopySetsExitsInEditModeAndInAddModeOnceTheMethodIsCopied()
        {
            // An editor launch with sets on the clipboard starts in edit mode, where copying sets
            // ends the program at once.
            StartFromEditor(Sets("[box1, box2]"));
            Click("copySetsButton");
            AssertExited();

            // In add mode, copying sets exits only once the method call has been copied (its
            // button is green).
            UseMethodFile();
            StartFromEditor("no sets");
            LoadSets("[box1, box2]");
            Get<TextBox>("stateBox").Text = "box1";
            Click("copyMethCallButton");
            Assert.Equal(Color.GreenYellow, Get<Button>("copyMethCallButton").BackColor);
            Click("copySetsButton");
            AssertExited();
        }

        [Fact]
        public void Job13_CopyMethodPutsTheMethodFileAndTheCallForTheStateBoxOnTheClipboard()
        {
            UseMethodFile();
            Start();
            Get<TextBox>("stateBox").Text = "box1_10";
            Click("copyMethCallButton");
            Assert.Equal(Method + CallBlock("box1_10"), Clipboard.GetText());
        }

        [Fact]
        public void CopyMethodTrimsTheStateBoxRefusesANonBoxAndExitsFromAnEditorWithoutTheFile()
        {
            UseMethodFile();
            StartFromEditor("no sets");
            LoadSets("[box1, box2]");
            Click("copySetsButton");
            // "text1" is not a box name, so it is refused with one error box; the trailing space
            // in "box1_10 " is trimmed before use.
            Get<TextBox>("stateBox").Text = "text1";
            Click("copyMethCallButton");
            Assert.Equal(new[] { "Copy Method And Call To Clipboard - Error!" }, Titles);
            Get<TextBox>("stateBox").Text = "box1_10 ";
            Click("copyMethCallButton");
            Assert.Equal(Method + CallBlock("box1_10"), Clipboard.GetText());
            AssertExited();

            // The path now names a missing folder, so the method file can't be read. Titles[0]
            // still holds the earlier refusal, which makes this error the second entry.
            Environment.SetEnvironmentVariable("CHKBOXCTRL_METHOD_PATH", Dir + "/missing/");
            StartFromEditor("no sets");
            Click("copyMethCallButton");
            Assert.Equal("Error reading method file.", Titles[1]);
            AssertExited();
        }

        [Fact]
        public void Job14_ModeMenuSwitchesModesAndOnlyARealChangeResetsTheGreenButtons()
        {
            UseMethodFile();
            StartFromEditor("no sets");
            Get<TextBox>("stateBox").Text = "box1";
            Click("copyMethCallButton");
            // Choosing add mode while already in it is no change, so the green button stays.
            Call("addCheckBoxControlToolStripMenuItem_Click");
            Assert.Equal(Color.GreenYellow, Get<Button>("copyMethCallButton").BackColor);

            // A real switch to edit mode disables the method button and resets it to light gray.
            Call("editCheckBoxSetsToolStripMenuItem_Click");
            Assert.Equal("Mode: Edit Check Box Sets", Get<Label>("modeLabel").Text);
            Assert.False(Get<Button>("copyMethCallButton").Enabled);
            Assert.Equal(Color.LightGray, Get<Button>("copyMethCallButton").BackColor);

            Call("addCheckBoxControlToolStripMenuItem_Click");
            Assert.Equal("Mode: Add Check Box Control", Get<Label>("modeLabel").Text);
            Assert.True(Get<Button>("copyMethCallButton").Enabled);
        }

        [Fact]
        public void Job15_HelpShowsTheHelpOfAClickedButtonInsteadOfActing()
        {
            Start();
            LoadSets("[box1, box2], [box3, box4]");
            // In help mode, clicking a button shows its help text instead of acting: both sets
            // survive the delete click, and selecting a set still works.
            Click("helpButton");
            Assert.True(Get<Panel>("helpPanel").Visible);
            Assert.Equal(Color.Gray, Get<Button>("helpButton").BackColor);
            Click("deleteSetListButton");
            Assert.Equal("Check Box Sets - 'Delete List' Button Operation", Get<Label>("helpListLabel").Text);
            Assert.NotEmpty(Items("helpList"));
            Assert.Equal(2, Items("setList").Length);
            SelectSet(1);
            Assert.Equal(new[] { "box3", "box4" }, Items("setManipList"));

            // A second help click leaves help mode, so the same delete click now clears the list.
            Click("helpButton");
            Assert.False(Get<Panel>("helpPanel").Visible);
            Assert.Equal(Color.LightGray, Get<Button>("helpButton").BackColor);
            Click("deleteSetListButton");
            Assert.Empty(Items("setList"));
        }

        [Fact]
        public void Job17_ExitEndsTheProgram()
        {
            Start();
            Call("exitToolStripMenuItem_Click");
            AssertExited();
        }
    }
}
