/*
 * Holds the form's constructor and event handlers, which move boxes through the three lists. Boxes
 * read from a document's XML fill boxList, are copied into setManipList, and are written into
 * setList as sets. The sets are then copied to the clipboard as getCheckBoxList() code, beside a
 * method and its call. Most click handlers test showHelp first and only fill helpList when it is
 * set. When launched with a file argument, pasted sets and the document's zip load at start, and
 * the copy buttons can exit the application once the mode's required copies succeed. Handlers that
 * change setList also adjust the shared flag lists the DrawItem handlers paint from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ChkBoxCtrl
{
    public partial class Form1 : Form
    {
        #region initialization
        //Form1 constructor.
        public Form1(string[] args)
        {
            // zipFileName first holds the zip path and is then reused for the extracted XML path.
            string zipFileName;
            bool zipFound = false;
            bool showIt = false;

            InitializeComponent();

            // Any argument counts as an editor launch; args[0] is taken as the path of the script
            // file being edited.
            if (args.Length > 0)
            {
                try
                {
                    // Set before ProcessInputCode so its one-box warning is titled "Copied From
                    // Editor".
                    fromEditor = true;
                    // The Mode menu is enabled only here, so a stand-alone run can never switch
                    // modes.
                    modeToolStripMenuItem.Enabled = true;

                    // Show box control file name in TEXT field.
                    string fileName = Path.GetFileNameWithoutExtension(args[0]).ToUpper();
                    // The window title shows the full argument path after the fixed title.
                    Text = string.Format("{0} - {1}", wndwTitle, args[0]);

                    // Get Checkbox Sets from Clipboard and process if any.
                    chkBoxCtrlStr = Clipboard.ContainsText(TextDataFormat.Text) ?
                        Clipboard.GetText(TextDataFormat.Text) : "";
                    // setMode true lets ProcessInputCode pick edit mode when sets were found, or
                    // add mode otherwise.
                    ProcessInputCode(true);

                    // Since we started from an editor the behaviour of the application
                    // includes leaving the application running until the user performs
                    // the necessary steps per mode such as clicking on
                    // 'Copy Check Box Sets To Clipboard' Button.
                    msgLabel.BackColor = Color.Red;
                    // startup true applies the texts for the mode just chosen without the
                    // same-mode early return.
                    ProcessMode(launchMode, true);

                    // Look for zip file name with path to edited Javascript file.
                    zipFileName = args[0].Remove(args[0].LastIndexOf(".")) + ".zip";
                    // The zip is expected beside the script with the extension swapped. Example:
                    // C:\src\ABCD1002.js gives C:\src\ABCD1002.zip. An argument with no "." makes
                    // Remove throw, and the catch below shows the exception.
                    if (File.Exists(zipFileName))
                    {
                        // The assignment replaces the zip path with the extracted doc.xml path, so
                        // the later delete removes the temp XML and not the zip.
                        if (!string.IsNullOrEmpty(zipFileName = UnzipXmlFile(zipFileName)))
                        {
                            SetXMLCheckBoxList(zipFileName);
                            zipFound = true;
                            showIt = true;
                        }
                    }
                    else
                    {
                        // Fallback is the upper-cased base name plus .zip in the work folder,
                        // consulted only when the first zip does not exist.
                        zipFileName = Path.Combine(curDir, fileName + ".zip");
                        if (File.Exists(zipFileName))
                        {
                            if (!string.IsNullOrEmpty(zipFileName = UnzipXmlFile(zipFileName)))
                            {
                                SetXMLCheckBoxList(zipFileName);
                                zipFound = true;
                                showIt = true;
                            }
                        }
                    }

                    // zipFound is set only after a successful extraction, so the delete never
                    // targets a missing or unextracted file.
                    if (zipFound)
                    {
                        // Don't want this cluttering up the system.
                        File.Delete(zipFileName);
                    }

                    // The label is set only when boxes were read from a found zip.
                    if (showIt)
                    {
                        // Label to identify checkbox set contents.
                        xmlIdLabel.Text = fileName;
                    }
                }
                catch (Exception e)
                {
                    // Any failure during the editor launch steps is shown, and the form still
                    // opens with whatever was loaded before it.
                    MessageBox.Show(e.ToString());
                }

            }
            else
            {
                // Update text.
                Text = wndwTitle;
            }
            // The state box gets focus in both launch paths.
            stateBox.Select();
        }

        //Launch Help mode.
        private void helpButton_Click(object sender, EventArgs e)
        {
            // Each click flips help mode. Leaving it clears the help text and restores the button
            // colours.
            if (showHelp)
            {
                showHelp = false;
                helpList.Items.Clear();
                helpListLabel.Text = helpText;
                helpButton.BackColor = Color.LightGray;
                helpButton.ForeColor = Color.Blue;
                // The form uses AutoSize with GrowAndShrink, so hiding the help panel shrinks the
                // window and recentering keeps it on screen.
                helpPanel.Visible = false;

                // Update window to be centered on the display
                // after the Help panel closes.
                CenterToScreen();
            }
            else
            {
                showHelp = true;
                helpButton.BackColor = Color.Gray;
                helpButton.ForeColor = Color.Yellow;
                // The panel sits below the buttons, so showing it grows the form downward before
                // recentering.
                helpPanel.Visible = true;

                // Update window to be centered on the display
                // after the Help panel opens;
                CenterToScreen();
            }
        }

        // Make the form visible and give it the focus when it is first shown.
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Runs once when the form first appears, giving it focus after the constructor's
            // clipboard and file work.
            Visible = true;
            Select();
        }

        #endregion

        #region menu buttons

        // Exit operation
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit stops the message loop without any save prompt.
            Application.Exit();
        }

        // Check clipboard for velid CheckBox sets and update the list box.
        private void copyFromClipboardButton_Click(object sender, EventArgs e)
        {
            // In help mode only the text is shown; the clipboard is not read.
            if (showHelp)
            {
                // The help lines embed the current button and label texts, so renaming a control
                // in the designer keeps the help in step.
                helpListLabel.Text = string.Format("'{0}' Button Operation",
                    copyFromClipboardButton.Text);
                helpList.Items.Clear();
                // helpList shows one item per row, so long explanations are split across several
                // Add calls.
                helpList.Items.Add(string.Format("The '{0}' button operation inspects data copied to the clipboard for check box " +
                    "sets currently being",
                    copyFromClipboardButton.Text));
                helpList.Items.Add(string.Format("controlled. Check box sets will be displayed in the '{0}' list with " +
                    "each set comprising a list element.",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("No error messages are generated if this application can not detect check box sets. You " +
                    "simply will not see any box sets inserted into the");
                helpList.Items.Add(string.Format("'{0}' list.", setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The '{0}' button gives the user the ability to perform edits on a document's check box control " +
                    "sets",
                    copyFromClipboardButton.Text));
                helpList.Items.Add("which are located at the top of the document's script file in the function " +
                    "getCheckBoxList() as shown in the below example:");
                helpList.Items.Add("");
                helpList.Items.Add("    function getCheckBoxList() {");
                helpList.Items.Add("        return [[\"box15_28\", \"box15_29\"], [\"box15_30\", \"box15_31\"]];");
                helpList.Items.Add("    }");
                helpList.Items.Add("");
                helpList.Items.Add("To edit these sets using the Checkbox Control tool you would first copy the entire " +
                    "function to the clipboard including the ending '}'.");
                helpList.Items.Add("Keep the selection as you can simply replace it with the edited version via Ctrl+V when " +
                    "finished editing the check box sets.");
                helpList.Items.Add("");
                helpList.Items.Add("WARNING! BE VERY CAREFUL WHEN SELECTING THE FUNCTION AS YOU CAN ACCIDENTALLY SELECT EITHER " +
                    "THE LINE ABOVE OR BELOW");
                helpList.Items.Add("THE FUNCTION - THESE LINES WOULD BE ERASED WHEN YOU DO THE CTRL+V.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("You would next click the '{0}' button which will insert the above two box sets into the '{1}'",
                    copyFromClipboardButton.Text, setListLabel.Text));
                helpList.Items.Add("list, ready for editing.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("NOTE: One edit you may find useful is to run the '{0}' operation on the '{1}' list to remove check boxes that are no",
                    xmlFilterSetListButton.Text, setListLabel.Text));
                helpList.Items.Add(string.Format("longer on a document - providing that there are boxes in the '{0}' list.", boxListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("If this application was started from an editor:");
                helpList.Items.Add("");
                helpList.Items.Add("    If the current mode is 'Add Check Box Control':");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        The '{0}' button operation will reset a previous '{1}' button click as",
                    copyFromClipboardButton.Text, copySetsButton.Text));
                helpList.Items.Add("        evidenced by the button color changing from the green 'clicked previously' " +
                    "color to the default unclicked color.");
                helpList.Items.Add("");
                helpList.Items.Add($"        The reasoning is that prior '{setListLabel.Text}' editing is not yet complete.");
                helpList.Items.Add("");
                helpList.Items.Add("    The current operating mode is not changed.");
            }
            else
            {
                // Non-text clipboard content is ignored with no message, matching the help text.
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    // Reset previous Sets and Send operation by clicking on this button.
                    if (copySetsClicked)
                    {
                        // The sets are about to change, so an earlier sets copy no longer matches
                        // and must be redone; copyMethClicked is left alone.
                        copySetsClicked = false;
                        copySetsButton.BackColor = Color.LightGray;
                    }

                    chkBoxCtrlStr = Clipboard.GetText(TextDataFormat.Text);
                    // setMode false keeps the current mode, so pasting sets mid-session never
                    // switches it.
                    ProcessInputCode(false);

                    // While still in editor, set cursor in State Box ready for the
                    // copying the 'method & invocation' sequence.
                    if (launchMode == LaunchMode.disabled || launchMode == LaunchMode.addChkBoxCtrl)
                    {
                        // Focus moves to the state box only in modes that still need the method
                        // copy.
                        this.stateBox.Select();
                    }
                }
            }
        }

        // Read the Doc.XML file from a Doc.zip file.
        private void zipFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open zip file dialog box.
            string zipFileName = GetFileName(curDir, "ZIP");

            // A cancelled dialog returns null, and nothing changes.
            if (!string.IsNullOrEmpty(zipFileName))
            {
                // The folder is remembered, the label set and boxList cleared before unzipping, so
                // a failed unzip leaves an empty list under the new name.
                try
                {
                    // Split the curDir from the file name and save this directory for the next 
                    // time this GetFileName method is called. The user will be taken to the same
                    // directory for successive calls.
                    curDir = Path.GetDirectoryName(zipFileName);

                    // Label to identify checkbox list contents.
                    xmlIdLabel.Text = Path.GetFileNameWithoutExtension(zipFileName).ToUpper();

                    // Clear the list.
                    boxList.Items.Clear();

                    // Unzip Doc.zip file and get the Doc.XML file name with path.
                    if (!string.IsNullOrEmpty(zipFileName = UnzipXmlFile(zipFileName)))
                    {
                        // zipFileName now names the temp doc.xml, which is deleted right after
                        // reading.
                        SetXMLCheckBoxList(zipFileName);

                        // Don't want this cluttering up the system.
                        File.Delete(zipFileName);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from GetDirectoryName, the label update or File.Delete are shown
                    // here; unzip and read errors are shown inside their own helpers.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        // Read the Doc.XML file.
        private void xMLFilereadCheckboxesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Open xml file dialog box.
            string xmlFileName = GetFileName(curDir, "XML");

            // A cancelled dialog returns null, and nothing changes.
            if (!string.IsNullOrEmpty(xmlFileName))
            {
                // Same order as the zip item: remember the folder, name the list, clear it, then
                // read the picked file in place without deleting it.
                try
                {
                    // Split the curDir from the file name and save this directory for the next 
                    // time this GetFileName method is called. The user will be taken to the same
                    // directory for successive calls.
                    curDir = Path.GetDirectoryName(xmlFileName);

                    // Label to identify checkbox list contents.
                    xmlIdLabel.Text = Path.GetFileNameWithoutExtension(xmlFileName).ToUpper();

                    // Clear the list.
                    boxList.Items.Clear();

                    // Read errors are reported inside SetXMLCheckBoxList, so the list stays empty
                    // and labelled.
                    SetXMLCheckBoxList(xmlFileName);
                }
                catch (Exception ex)
                {
                    // Exceptions thrown before the read, from the folder or label steps, are shown
                    // here.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        // Change the XML Checkbox list selection mode.
        private void boxListModeButton_Click(object sender, EventArgs e)
        {
            // In help mode the click only describes the modes and never toggles the selection
            // mode.
            if (showHelp)
            {
                // The title reuses the list's label text, so the help names the list as shown on
                // screen.
                helpListLabel.Text = string.Format("{0} - 'Select Single' / 'Select Multiple' Button Operation",
                    boxListLabel.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The 'Select Single/Multiple' button allows you to select boxes in the list for insertion into " +
                    "the '{0}' list.",
                    setManipListLabel.Text));
                helpList.Items.Add("The button text will toggle between 'Select Single' mode and " +
                    "'Select Multiple' mode each time it is clicked on.");
                helpList.Items.Add("");
                helpList.Items.Add("If the button text is 'Select Single' then box selection is currently in Multiple " +
                    "mode, if the button text is 'Select Multiple' then box");
                helpList.Items.Add("selection is currently in Single mode.");
                helpList.Items.Add("");
                helpList.Items.Add("Each click of the 'Select Single/Multiple' button will first clear any box " +
                    "selections before changing the selection mode.");
                helpList.Items.Add("");
                helpList.Items.Add("Single Box Selection Mode: Each mouse click on a box will either select or " +
                    "un-select that box. You can not select/un-select multiple");
                helpList.Items.Add("    boxes with one click.");
                helpList.Items.Add("");
                helpList.Items.Add("Multiple Box Selection Mode - Using the Shift Key: This will select a contiguous range " +
                    "of boxes in the list. First click on a box, then");
                helpList.Items.Add("    while holding the Shift key down, click on another box either above or below the " +
                    "first box you selected. You will notice now that");
                helpList.Items.Add("    you have a contiguous range of boxes selected. If you click on any box now, you will" +
                    " see that just that box will be selected.");
                helpList.Items.Add("");
                helpList.Items.Add("Multiple Box Selection Mode - While Depressing The Left Mouse Button: This will also select " +
                    "a contiguous range of boxes in the list.");
                helpList.Items.Add("    First position the cursor over any box in the list, then depress the left mouse " +
                    "button to select that box. Keeping the left mouse button");
                helpList.Items.Add("    depressed, move the cursor up or down and you will see the boxes being selected as a " +
                    "contiguous group. If you click on any box");
                helpList.Items.Add("    now, you will see that just that box will be selected.");
                helpList.Items.Add("");
                helpList.Items.Add("Multiple Box Selection Mode - Using the Ctrl Key: While holding the Ctrl key down, click on " +
                    "several boxes and you will see that already");
                helpList.Items.Add("    selected boxes will be un-selected and any un-selected boxes will be selected. Again, " +
                    "to just select one box you only need to click");
                helpList.Items.Add("    on that desired box and any other selected boxes will be un-selected.");
            }
            else
            {
                // Save current top index.
                int topIndex = boxList.TopIndex;

                // Selections are cleared before SelectionMode changes, so no selection is carried
                // across modes.
                boxList.ClearSelected();

                // Toggle the selection mode.
                switch (boxList.SelectionMode)
                {
                    // The button text names the mode a click will switch to, not the current one.
                    // The designer starts the list in MultiExtended, so the first click shows
                    // "Select Multiple".
                    case SelectionMode.MultiSimple:
                        boxList.SelectionMode = SelectionMode.MultiExtended;
                        boxListModeButton.Text = "Select Single";
                        break;

                    // Only these two modes are toggled; any other mode would fall through with no
                    // change.
                    case SelectionMode.MultiExtended:
                        boxList.SelectionMode = SelectionMode.MultiSimple;
                        boxListModeButton.Text = "Select Multiple";
                        break;
                }

                // Restore top index after the mode has been changed.
                // When a new mode is set via the SelectionMode property,
                // the scroll bar will scroll back to the box list top making
                // it inconvenient for the user to access the boxes in the list.
                boxList.TopIndex = topIndex;
            }
        }

        // Add new boxed from the Checkbox List (boxList) to
        // the Set Manipulation List (setManipList),
        private void setManipXmlAddButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is copied from boxList.
            if (showHelp)
            {
                // The title pairs the list label with this button's text.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setManipListLabel.Text, setManipXmlAddButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button allows you to add selected boxes from the '{1}' list to the '{2}' list.",
                    setManipXmlAddButton.Text, boxListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("The boxes will be added in sorted order.");
                helpList.Items.Add("");
                helpList.Items.Add($"You will get a Warning message if a box is already in the '{setManipListLabel.Text}' list.");
                helpList.Items.Add("");
                helpList.Items.Add("Duplicate boxes will not be allowed.");
            }
            else
            {
                // Something to add to the Set Manipulation display?
                if (boxList.SelectedIndices.Count > 0)
                {
                    // selList keeps the manipulation selections by name so they can be restored
                    // after sorting.
                    List<string> selList = new List<string>();
                    List<string> bList = new List<string>();

                    // Remember the current set mainipulation selections.
                    foreach (string s in setManipList.SelectedItems)
                    {
                        // Items are copied out before the list is cleared and rebuilt below.
                        selList.Add(s);
                    }

                    // Get all boxes in the Set Manipulation List box and
                    // copy the original order to a temporary list for sorting later.
                    bList = setManipList.Items.OfType<string>().ToList();

                    // Get the boxes selected by the user from the Xml boxes;
                    // check each box to see if it already exists in the Set
                    // Manipulation List and skip it if it does else copy it
                    // over.
                    foreach (string val in boxList.SelectedItems)
                    {
                        // A box already present triggers message 2 once for each such box and is
                        // skipped, so repeated names never enter the list.
                        if (bList.Contains(val))
                        {
                            ProcessErrors("W", $"{setManipListLabel.Text}: {setManipXmlAddButton.Text}",
                                           2, val, setManipListLabel.Text);
                        }
                        else
                        {
                            // New boxes are appended first and placed by the sort that follows.
                            bList.Add(val);
                        }
                    }

                    // Sort selected and added displayed items.
                    bList.Sort(new BoxCompare());

                    // Copy back the set manipulation selections - if any - after the sort.
                    setManipList.Items.Clear();
                    // The list is rebuilt in BoxCompare order. Example: existing [box2,box10] plus
                    // box8 gives [box2,box8,box10].
                    for (int i = 0; i < bList.Count; i++)
                    {
                        setManipList.Items.Add(bList[i]);

                        if (selList.Contains(bList[i]))
                        {
                            // A box selected before the add is reselected by name at its new
                            // sorted position; newly added boxes stay unselected.
                            setManipList.SetSelected(i, true);
                        }
                    }
                }
            }
        }

        // Remove all items in the Set Manipulation List box.
        private void setManipDelListButton_Click(object sender, EventArgs e)
        {
            // In help mode the list is not cleared.
            if (showHelp)
            {
                // The help explains the red reset that the action branch performs.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setManipListLabel.Text, setManipDelListButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button deletes all boxes from the '{1}' list.",
                    setManipDelListButton.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("NOTE: If any boxes in the '{0}' list were duplicate boxes in other '{1}' sets [indicated by the color RED] those",
                    setManipListLabel.Text, setListLabel.Text));
                helpList.Items.Add(string.Format("'{0}' sets will be reset to their default color since we are clearing the '{1}' list.",
                    setListLabel.Text, setManipListLabel.Text));
            }
            else
            {
                // Remove all items in the Set Manipulation List box.
                if (setManipList.Items.Count > 0)
                {
                    // All duplicate flags are dropped with the boxes that caused them, then
                    // setList is repainted to remove its red sets.
                    setManipList.Items.Clear();
                    dupIndxList.Clear();
                    dupManipList.Clear();
                    // Remove Box Set indicators that highlight the duplicate Set Manipulation box.
                    setList.Refresh();
                }
            }
        }

        // Remove all selected items in the Set Manipulation List box.
        private void setManipDelSelButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is deleted.
            if (showHelp)
            {
                // The help names the update and add buttons, because only those operations set the
                // red duplicate flags removed here.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setManipListLabel.Text, setManipDelSelButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button deletes all selected boxes from the '{1}' list.",
                    setManipDelSelButton.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("NOTE: If any selected boxes in the '{0}' list were duplicate boxes in other '{1}' sets [indicated by the color RED]",
                    setManipListLabel.Text, setListLabel.Text));
                helpList.Items.Add(string.Format("those '{0}' sets will be reset to their default color since we are deleting the '{1}' list boxes that were found to",
                    setListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("be duplicate boxes during a prior '{0}', '{1}', or '{2}' operation.",
                    setManipUpdateButton.Text, setManipAddAboveButton.Text, setManipAddBelowButton.Text));
            }
            else
            {
                // Remove all selected boxes in the Set Manipulation List box.
                if (setManipList.Items.Count > 0)
                {
                    // Nothing happens when no box is selected.
                    if (setManipList.SelectedItems.Count > 0)
                    {
                        // updateIt records whether any setList flag was removed, so setList is
                        // repainted only when needed.
                        List<string> newList = new List<string>();
                        List<string> selList = new List<string>();
                        bool updateIt = false;
                        // prevIndx holds the last set index removed for the current box.
                        int prevIndx = -1;

                        // Remember the selected items in the Set Manipulation List box.
                        foreach (string itemMan in setManipList.SelectedItems)
                        {
                            // Selected names are copied first, because the items are rebuilt
                            // below.
                            selList.Add(itemMan);
                        }

                        // Create a new non-selected list.
                        foreach (string itemManip in setManipList.Items)
                        {
                            // Unselected boxes are kept in their current order.
                            if (!selList.Contains(itemManip))
                            {
                                newList.Add(itemManip);
                            }
                            else
                            {
                                // Only boxes flagged by the last duplicate check need their set
                                // flags removed.
                                if (dupManipList.Contains(itemManip))
                                {
                                    // Remove sets of boxes the user wants
                                    // to delete that were previously identified as DUPLICATE
                                    // and also remove the entry in the dupManipList 
                                    // Error List - which removes the duplicate box
                                    // identifier in the Set Manipulation List box.
                                    // Removes all occurances of a duplicate, including
                                    // duplicates that were previously not visible since
                                    // the setList Refresh hasn't occured since the first
                                    // time the user clicked on the box list which 
                                    // displayed all indentifiers.
                                    prevIndx = -1;
                                    // Remove deletes one occurrence, which is enough because
                                    // dupManipList never holds a name twice.
                                    dupManipList.Remove(itemManip);
                                    // Reverse through Index list to maintain proper indexing location
                                    // while manipulating the list index container.
                                    for (int dupIndx = dupIndxList.Count - 1; dupIndx > -1; dupIndx--)
                                    {
                                        // Whole box names are matched, so box1 does not match a set
                                        // holding box10; the list is walked backwards so RemoveAt
                                        // keeps later indices valid.
                                        if (setList.Items[dupIndxList[dupIndx]].ToString().Replace("[", "")
                                            .Replace("]", "").Split(',').Contains(itemManip) &&
                                            prevIndx != dupIndxList[dupIndx])
                                        {
                                            // Entries for one set are added next to each other,
                                            // one per shared box, so the prevIndx test removes
                                            // only one entry per set for this box. Example: set 2
                                            // shared box1 and box5, giving [2,2]; deleting box1
                                            // leaves [2], so set 2 stays red until box5 is deleted
                                            // too.
                                            prevIndx = dupIndxList[dupIndx];
                                            dupIndxList.RemoveAt(dupIndx);
                                            updateIt = true;
                                        }
                                    }
                                }
                            }
                        }

                        // Copy back the non-selected items to the Set Manipulation List box after the deletion.
                        setManipList.Items.Clear();
                        // The list is rebuilt from the kept boxes, which also drops the old
                        // selection.
                        foreach (string newListItem in newList)
                        {
                            setManipList.Items.Add(newListItem);
                        }

                        // setManipList repaints itself on rebuild; setList only when a flag was
                        // removed.
                        if (updateIt)
                        {
                            setList.Refresh();
                        }

                    }
                }
            }
        }

        // Update the selected item in the Check Box Sets List box with
        // any items currently in the Set Manipulation List box.
        private void setManipUpdateButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is updated.
            if (showHelp)
            {
                // Update, add above and add below use near-identical help, and each differs in how
                // the selected set is treated.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setManipListLabel.Text, setManipUpdateButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("WHEN THE '{0}' LIST IS EMPTY - The '{1}' button operation will simply insert the '{2}' list boxes as a",
                    setListLabel.Text, setManipUpdateButton.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("new box set into the '{0}' list subject to the below error checking:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The user will get an error message if attempting to insert a new set from a '{0}' list that contains only ONE box.",
                    setManipListLabel.Text));
                helpList.Items.Add("    Box sets MUST have more than one box.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("WHEN THE '{0}' LIST IS NOT EMPTY - The '{1}' button operation will replace all the boxes in the currently selected",
                    setListLabel.Text, setManipUpdateButton.Text));
                helpList.Items.Add(string.Format("box set in the '{0}' list with the boxes in the '{1}' list subject to the below error checking:",
                    setListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    Each box set in the '{0}' list, EXCEPT for the box set being updated, is inspected for duplicate boxes as compared to the",
                    setListLabel.Text));
                helpList.Items.Add(string.Format("    '{0}' list. An error message is generated if a duplicate box is found and both the duplicate '{1}' box and",
                    setManipListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("    the '{0}' set are colored RED. Duplicate '{1}' boxes are NOT included in the update.",
                    setListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The user will get an error message if attempting to update a set from a '{0}' list that contains only ONE",
                    setManipListLabel.Text));
                helpList.Items.Add(string.Format("    box - RED duplicate '{0}' boxes are NOT included in the count. Box sets MUST have more than one box.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    NOTE: It will be possible to update a box set even if there are duplicate box errors AS LONG AS there are two or more boxes in");
                helpList.Items.Add(string.Format("    the '{0}' list that are not duplicated in the '{1}' list.",
                    setManipListLabel.Text, setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The following is true regardless of the '{0}' list being empty or not empty prior to the update attempt:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will NOT be emptied and the update operation will be ABORTED if there was a one box update error.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will NOT be emptied after an update of a box set REGARDLESS of any duplicate box errors.",
                    setManipListLabel.Text));
            }
            else
            {
                // If the length of the current Check Box Set is zero, then just
                // insert the Set Manipulator List contents into the Check Box Set List box.

                // If the size of the current Check Box Set is greater than
                // zero, then update the Check Box Set with the Set Manipulator List contents.

                // Do when there's something to be updated.
                if (setManipList.Items.Count > 0)
                {
                    // selIndx is the set to replace, or 0 when setList is empty so the new set
                    // lands first.
                    int selIndx;
                    List<string> selList = new List<string>();

                    // With sets present, the selected index is used as is.
                    selIndx = setList.Items.Count > 0 ? setList.SelectedIndex : 0;

                    // Get list of boxes with duplicates removed [that users does not want
                    // to add to the list] and also process error format.
                    selList = ProcessDuplicateBoxes($"{setManipListLabel.Text}: " + 
                        $"{setManipUpdateButton.Text}", setListLabel.Text, selIndx);

                    // If every box was a duplicate the result is empty, and only the duplicate
                    // errors already shown remain.
                    if (selList.Count > 0)
                    {
                        // At least two non-duplicate boxes are required; otherwise message 4
                        // aborts.
                        if (selList.Count > 1)
                        {
                            // The replaced set now holds two or more boxes, so it loses its
                            // one-box flag.
                            if (oneBoxIndxList.Contains(selIndx))
                            {
                                oneBoxIndxList.Remove(selIndx);
                            }

                            // Insert into selected set or insert at location 0.
                            if (setList.Items.Count > 0)
                            {
                                // The set is replaced in place, so no other index moves and the
                                // flag lists need no shift.
                                setList.Items[selIndx] = "[" + string.Join(",",
                                    selList.ToArray()) + "]";
                            }
                            else
                            {
                                // With an empty list the set is appended, which also sizes the
                                // scroll extent.
                                AddBoxSetToSetList("[" + string.Join(",",
                                    selList.ToArray()) + "]");
                            }

                            // Select the new set that was inserted into the Set List.
                            setList.SetSelected(selIndx, true);
                        }
                        else
                        {
                            // Message 4 takes no value or context; the manipulation list is kept
                            // for correction.
                            ProcessErrors("E", $"{setManipListLabel.Text}: {setManipUpdateButton.Text}",
                                4, null, null);
                        }
                    }
                }
            }
        }

        // Add new set above the current Check Box List selecton.
        private void setManipAddAboveButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is inserted.
            if (showHelp)
            {
                // The help explains that the selected set itself is also checked for shared boxes,
                // unlike an update.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setManipListLabel.Text, setManipAddAboveButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("WHEN THE '{0}' LIST IS EMPTY - The '{1}' button operation will simply insert the '{2}' list boxes as",
                    setListLabel.Text, setManipAddAboveButton.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("a new box set into the '{0}' list subject to the below error checking:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The user will get an error message if attempting to insert a new set from a '{0}' list that contains only ONE box.",
                    setManipListLabel.Text));
                helpList.Items.Add("    Box sets MUST have more than one box.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("WHEN THE '{0}' LIST IS NOT EMPTY - The '{1}' button operation will insert the '{2}' list boxes as a",
                    setListLabel.Text, setManipAddAboveButton.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("new box set into the '{0}' list immediately ABOVE the currently selected box set subject to the below error checking:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    Each box set in the '{0}' list, INCLUDING the currently selected box set, is inspected for duplicate boxes as compared to",
                    setListLabel.Text));
                helpList.Items.Add(string.Format("    the '{0}' list. An error message is generated if a duplicate box is found and both the duplicate '{0}' box",
                    setManipListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("    and the '{0}' set are colored RED. Duplicate '{1}' boxes are NOT included in the new box set insertion.",
                    setListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The user will get an error message if attempting to insert a new set from a '{0}' list that contains only ONE box - RED",
                    setManipListLabel.Text));
                helpList.Items.Add(string.Format("    duplicate '{0}' boxes are NOT included in the count. Box sets MUST have more than one box.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    NOTE: It will be possible to insert a new box set even if there are duplicate box errors AS LONG AS there are two or more boxes in");
                helpList.Items.Add(string.Format("    the '{0}' list that are not duplicated in the '{1}' list.",
                    setManipListLabel.Text, setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The following is true regardless of the '{0}' list being empty or not empty prior to the insertion attempt:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will be emptied after an insertion of a new box set IF there were NO duplicate box errors.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will NOT be emptied after an insertion of a new box set IF there WERE duplicate box errors.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will NOT be emptied and the insertion operation will be ABORTED if there was a one box insertion error.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    IF a box set was inserted into the '{0}' list, it will automatically be selected.", setListLabel.Text));
            }
            else
            {
                // Do when there's something to be updated.
                if (setManipList.Items.Count > 0)
                {
                    // selIndx is both the insert position and the new set's index.
                    int selIndx;
                    List<string> selList = new List<string>();

                    // With an empty list, selIndx 0 places the new set first.
                    selIndx = setList.Items.Count > 0 ? setList.SelectedIndex : 0;

                    // Get list of boxes with duplicates removed [that users does not want
                    // to add to the list] and also process error format.
                    selList = ProcessDuplicateBoxes(
                        $"{setManipListLabel.Text}: {setManipAddAboveButton.Text}", setListLabel.Text, -1);

                    // An empty result means all boxes were duplicates; nothing is inserted.
                    if (selList.Count > 0)
                    {
                        // Two or more non-duplicate boxes are needed; otherwise message 4 aborts.
                        if (selList.Count > 1)
                        {
                            // Clear the entire Set Manipulation List if there are DUPLICATE boxes
                            // that were not added ot the Check Box List [since the user 
                            // was allowed to update the Check Box List even with these DUPLICATES].
                            if (selList.Count >= setManipList.Items.Count)
                            {
                                // The list is cleared only when no box was dropped. Example: three
                                // boxes with one duplicate return two, 2 < 3, so the red box stays
                                // visible.
                                setManipList.Items.Clear();
                            }

                            // Insert into selected set location or insert at location 0.
                            if (setList.Items.Count > 0)
                            {
                                // The current selection is cleared before the insert, so only the
                                // new set ends up selected.
                                setList.SetSelected(selIndx, false);
                                // Inserting at selIndx pushes the selected set and every set below
                                // it down one place.
                                setList.Items.Insert(selIndx, "[" + string.Join(",",
                                    selList.ToArray()) + "]");
                            }
                            else
                            {
                                // An empty list gets a plain append, which also sets the scroll
                                // extent.
                                AddBoxSetToSetList("[" + string.Join(",",
                                    selList.ToArray()) + "]");
                            }

                            // Select the new set that was inserted into the Set List.
                            setList.SetSelected(selIndx, true);

                            // The flag indices were computed before the insert, so any at or past
                            // the insert point move down one. Example: [0,3] with an insert at 2
                            // become [0,4].
                            for (int i = 0; i < dupIndxList.Count; i++)
                            {
                                if (dupIndxList[i] >= selIndx)
                                {
                                    dupIndxList[i] += 1;
                                }
                            }

                            // One-box flags shift the same way, so they keep marking the same
                            // sets.
                            for (int i = 0; i < oneBoxIndxList.Count; i++)
                            {
                                if (oneBoxIndxList[i] >= selIndx)
                                {
                                    oneBoxIndxList[i] += 1;
                                }
                            }
                        }
                        else
                        {
                            // Same one-box message as an update; nothing is inserted.
                            ProcessErrors("E", $"{setManipListLabel.Text}: {setManipAddAboveButton.Text}",
                                4, null, null);
                        }
                    }
                }
            }
        }

        // Add new set immediately below the selected Check Box List item.
        private void setManipAddBelowButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is inserted.
            if (showHelp)
            {
                // The help matches the add above help except that the new set lands below the
                // selection.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setManipListLabel.Text, setManipAddBelowButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("WHEN THE '{0}' LIST IS EMPTY - The '{1}' button operation will simply insert the '{2}' list boxes as",
                    setListLabel.Text, setManipAddBelowButton.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("a new box set into the '{0}' list subject to the below error checking:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The user will get an error message if attempting to insert a new set from a '{0}' list that contains only ONE box.",
                    setManipListLabel.Text));
                helpList.Items.Add("    Box sets MUST have more than one box.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("WHEN THE '{0}' LIST IS NOT EMPTY - The '{1}' button operation will insert the '{2}' list boxes as a",
                    setListLabel.Text, setManipAddBelowButton.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("new box set into the '{0}' list immediately BELOW the currently selected box set subject to the below error checking:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    Each box set in the '{0}' list, INCLUDING the currently selected box set, is inspected for duplicate boxes as compared to",
                    setListLabel.Text));
                helpList.Items.Add(string.Format("    the '{0}' list. An error message is generated if a duplicate box is found and both the duplicate '{0}' box",
                    setManipListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add(string.Format("    and the '{0}' set are colored RED. Duplicate '{1}' boxes are NOT included in the new box set insertion.",
                    setListLabel.Text, setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The user will get an error message if attempting to insert a new set from a '{0}' list that contains only ONE box - RED",
                    setManipListLabel.Text));
                helpList.Items.Add(string.Format("    duplicate '{0}' boxes are NOT included in the count. Box sets MUST have more than one box.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    NOTE: It will be possible to insert a new box set even if there are duplicate box errors AS LONG AS there are two or more boxes in");
                helpList.Items.Add(string.Format("    the '{0}' list that are not duplicated in the '{1}' list.",
                    setManipListLabel.Text, setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The following is true regardless of the '{0}' list being empty or not empty prior to the insertion attempt:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will be emptied after an insertion of a new box set IF there were NO duplicate box errors.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will NOT be emptied after an insertion of a new box set IF there WERE duplicate box errors.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list will NOT be emptied and the insertion operation will be ABORTED if there was a one box insertion error.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    IF a box set was inserted into the '{0}' list, it will automatically be selected.", setListLabel.Text));
            }
            else
            {
                // Do when there's something to be updated.
                if (setManipList.Items.Count > 0)
                {
                    // After the pre-increment below, selIndx is the new set's position.
                    int selIndx;
                    List<string> selList = new List<string>();

                    // With an empty list selIndx stays 0, because the empty-list branch below does
                    // not increment it.
                    selIndx = setList.Items.Count > 0 ? setList.SelectedIndex : 0;

                    // Get list of boxes with duplicates removed [that users does not want
                    // to add to the list] and also process error format.
                    selList = ProcessDuplicateBoxes(
                        $"{setManipListLabel.Text}: {setManipAddBelowButton.Text}", setListLabel.Text, -1);

                    // An empty result means every box was a duplicate; nothing is inserted.
                    if (selList.Count > 0)
                    {
                        // Fewer than two usable boxes shows message 4 instead.
                        if (selList.Count > 1)
                        {
                            // Clear the entire Set Manipulation List if there are DUPLICATE boxes
                            // that were not added ot the Check Box List [since the user 
                            // was allowed to update the Check Box List even with these DUPLICATES].
                            if (selList.Count >= setManipList.Items.Count)
                            {
                                // The list is cleared only when no box was dropped as a duplicate,
                                // so red boxes stay for correction.
                                setManipList.Items.Clear();
                            }

                            // Insert into selected set location + 1 or insert at location 0.
                            if (setList.Items.Count > 0)
                            {
                                // The old selection is cleared before its index is moved past.
                                setList.SetSelected(selIndx, false);
                                // The pre-increment inserts after the selected set and makes
                                // selIndx point at the new set. Example: selected 2 gives an
                                // insert at 3.
                                setList.Items.Insert(++selIndx, "[" + string.Join(",",
                                    selList.ToArray()) + "]");
                            }
                            else
                            {
                                // With an empty list the set is appended at 0.
                                AddBoxSetToSetList("[" + string.Join(",",
                                    selList.ToArray()) + "]");
                            }

                            // Select the new set that was inserted into the Set List.
                            setList.SetSelected(selIndx, true);

                            // Increment all DUPLICATE List Indexes >= the 
                            // insertion point so they'll point at the
                            // appropriate sets for coloring in the
                            // Check Box Set list.
                            for (int i = 0; i < dupIndxList.Count; i++)
                            {
                                // Using the incremented selIndx, only flags at or after the new
                                // set move. Example: [2,3] with an insert at 3 become [2,4].
                                if (dupIndxList[i] >= selIndx)
                                {
                                    dupIndxList[i] += 1;
                                }
                            }

                            for (int i = 0; i < oneBoxIndxList.Count; i++)
                            {
                                // One-box flags are shifted by the same rule.
                                if (oneBoxIndxList[i] >= selIndx)
                                {
                                    oneBoxIndxList[i] += 1;
                                }
                            }
                        }
                        else
                        {
                            // Message 4 again; the manipulation list keeps its boxes.
                            ProcessErrors("E", $"{setManipListLabel.Text}: {setManipAddBelowButton.Text}",
                                4, null, null);
                        }
                    }
                }
            }
        }

        // Delete all items in the Check Box Sets List box.
        private void deleteSetListButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is deleted.
            if (showHelp)
            {
                // The help lists both lists this button empties.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setListLabel.Text, deleteSetListButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button operation deletes all box sets from the '{1}' list and also deletes all boxes from the ",
                    deleteSetListButton.Text, setListLabel.Text));
                helpList.Items.Add(string.Format("'{0}' list.", setManipListLabel.Text));
            }
            else
            {
                // Clear out the Set Manipulation list if there is anything in it.
                if (setList.Items.Count > 0)
                {
                    // Remove everything in the Check Box List.
                    setList.Items.Clear();
                    // Clear the horizontal scrool bar.
                    setList.HorizontalExtent = 0;

                    // The manipulation list and every flag list go too, since they only refer to
                    // sets that no longer exist.
                    setManipList.Items.Clear();
                    dupIndxList.Clear();
                    dupManipList.Clear();
                    oneBoxIndxList.Clear();
                }
            }
        }

        // Delete all selected items in the Check Box Sets List box.
        private void deleteSetListSelButton_Click(object sender, EventArgs e)
        {
            // In help mode nothing is deleted.
            if (showHelp)
            {
                // The help notes that a new set is selected automatically.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setListLabel.Text, deleteSetListSelButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button operation deletes the currently selected box set from the '{1}' list.",
                    deleteSetListSelButton.Text, setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("A new box set is automatically selected and displayed in the '{0}' list.", setManipListLabel.Text));
            }
            else
            {
                // Nothing happens without a selection.
                if (setList.SelectedIndices.Count > 0)
                {
                    // selIndx is read before RemoveAt, which renumbers later items.
                    int selIndx = setList.SelectedIndex;
                    // listEnd is the old last index, used below to choose the next selection.
                    int listEnd = setList.Items.Count - 1;

                    // Clear out the duplicate index list.
                    dupIndxList.Clear();
                    // Duplicate flags came from an earlier comparison and would point at wrong
                    // sets after the removal, so they are discarded rather than shifted.
                    dupManipList.Clear();

                    // Update indexes in the oneBoxIndxList container; adjust accordingly if the current index is being
                    // deleted since we are never more than 1 deletion away from having a new current index.
                    if (oneBoxIndxList.Contains(selIndx))
                    {
                        // The deleted set's own one-box flag goes with it.
                        oneBoxIndxList.Remove(selIndx);
                    }

                    // Flags above the deleted set move up one. Example: [1,4] after deleting 2
                    // become [1,3].
                    for (int i = 0; i < oneBoxIndxList.Count; i++)
                    {
                        if (selIndx < oneBoxIndxList[i])
                        {
                            oneBoxIndxList[i] -= 1;
                        }
                    }

                    // Delete the currently selected Set List item.
                    setList.Items.RemoveAt(selIndx);

                    // Clear the horizontal scrool bar if there's nothing there.
                    if (setList.Items.Count == 0)
                    {
                        // An empty list needs no scroll extent; otherwise the extent keeps its
                        // width.
                        setList.HorizontalExtent = 0;
                    }

                    // Automatically highlight a new set in the list after we've deleted the top or middle [non-bottom] set.
                    if (listEnd > 0)
                    {
                        // The same index now holds the following set. When the last set was
                        // deleted the new last set is chosen instead. Example: five sets, deleting
                        // index 4, selects 3. Deleting the only set selects nothing.
                        setList.SetSelected(selIndx < listEnd ? selIndx : listEnd - 1, true);
                    }

                    // Display the newly selected set in the Set Manipulation List.
                    ProcessSetListSelection();
                }
            }
        }

        // Remove unused Checkboxes from the Checkbox Set List box.
        private void xmlFilterSetListButton_Click(object sender, EventArgs e)
        {
            // In help mode no filtering happens.
            if (showHelp)
            {
                // The help warns that filtering can delete sets and change the selection.
                helpListLabel.Text = string.Format("{0} - '{1}' Button Operation",
                    setListLabel.Text, xmlFilterSetListButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button operation checks each box set in the '{1}' list against the boxes in the '{2}' list and",
                    xmlFilterSetListButton.Text, setListLabel.Text, boxListLabel.Text));
                helpList.Items.Add(string.Format("removes any boxes from the box set that are not found in the '{0}' list.", boxListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("It may be possible that the box removal process may result in a box set that contains only one box, in which " +
                    "case the user will see a");
                helpList.Items.Add("Warning! message as to such and each one box set will be colored RED as a visual identification aid.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The box removal process may also result in one or more box sets being deleted from the " +
                    "'{0}' list. Set deletions MAY result in", setListLabel.Text));
                helpList.Items.Add(string.Format("the deletion of the currently selected set in which case a NEW box set will be selected and displayed in " +
                    "the '{0}' list.", setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The removal of boxes from the currently selected box set will also be performed on the " +
                    "'{0}' list as this list displays the", setManipListLabel.Text));
                helpList.Items.Add("contents of the currently selected set. This is true AS LONG AS the currently selected set is not changed due to sets being removed");
                helpList.Items.Add("as a result of the filtering operation.");
            }
            else
            {

                // Do only if there's something to be processed in the Checkbox Set List and the Xml Checkbox List.
                if (setList.Items.Count > 0 && boxList.Items.Count > 0)
                {
                    // Get matches of box numbers in a list box item.
                    // Pull each box number out of the page string using regex.
                    // Check if each boxAlpha string is in the Xml box list.
                    // If the boxAlpha is in the Xml box list, then move
                    //    the boxAlpha string into a List<string>.
                    // Repeat for each item in the Check Box Set list.
                    // If at least one box is in the list, dump the newly created List
                    //    of boxAlphas back into all  the Check Box Sets list and create
                    //    a new Check Box Set.

                    List<string> checkBoxList = new List<string>();
                    // manipBoxList holds the selected manipulation boxes, restored after the list
                    // is filtered.
                    List<string> manipBoxList = new List<string>();
                    List<string> intersectList = new List<string>();
                    // boxDelList gathers, from all sets, the boxes absent from boxList, so the
                    // manipulation list can be filtered the same way.
                    List<string> boxDelList = new List<string>();
                    List<string> tempManipBoxList = new List<string>();
                    // tempCheckBoxList collects the surviving sets; setList is rebuilt from it.
                    List<string> tempCheckBoxList = new List<string>();
                    // newsel drops by one for each deleted set at or before cursel. Example: sets
                    // 0 to 4, cursel 3, and sets 1 and 3 losing every box: newsel goes 3, 2, 1 and
                    // replaceit turns true. Survivors are old 0, 2 and 4, so index 1 is old set 2,
                    // just above the deleted selection.
                    int cursel = setList.SelectedIndex;
                    int newsel = cursel;
                    // curIndx counts surviving sets, so one-box flags use post-filter indices.
                    int curIndx = 0;
                    // replaceit becomes true only when the selected set itself is deleted.
                    bool replaceit = false;

                    // One-box flags are rebuilt from scratch, since all indices may change.
                    oneBoxIndxList.Clear();

                    // Process Check Box Set.
                    for (int i = 0; i < setList.Items.Count; i++)
                    {
                        // Each set's box names are read with the same pattern used everywhere
                        // else, in set order.
                        foreach (Match boxMatch in Regex.Matches(setList.Items[i].ToString(),
                                                                   @"box(\d+_\d+|\d+)"))
                        {
                            // Contains compares whole strings, so box1 does not keep box10 alive.
                            if (boxList.Items.Contains(boxMatch.Value))
                            {
                                // Make a row of checked boxes.
                                checkBoxList.Add(boxMatch.Value);
                            }
                            else
                            {
                                // Make a row of unchecked boxes.
                                boxDelList.Add(boxMatch.Value);
                            }
                        }

                        // A set that lost every box is dropped entirely.
                        if (checkBoxList.Count > 0)
                        {
                            // Flag one box sets.
                            if (checkBoxList.Count < 2)
                            {
                                // A set left with one box is flagged at its new index.
                                oneBoxIndxList.Add(curIndx);
                            }

                            // Save the non-deleted Checkbox Set index.
                            curIndx++;

                            // Kept boxes are joined with "," and no spaces, so the comparison code
                            // can split them again.
                            tempCheckBoxList.Add("[" + string.Join(",",
                                checkBoxList.ToArray()) + "]");

                            // Cleared for the next set; a set with no survivors left it empty
                            // already.
                            checkBoxList.Clear();
                        }
                        else if (i <= cursel)
                        {
                            // Adjust running index to point to *old* cursel after filtering.
                            if (newsel > 0)
                            {
                                // Since the old cursel was deleted.
                                newsel--;
                            }

                            // Old cursel was deleted.
                            if (i == cursel)
                            {
                                // The selected set vanished, so the manipulation list is reloaded
                                // from the new selection at the end.
                                replaceit = true;
                            }
                        }
                    }

                    // Warn about sets that were left with only one box.
                    if (oneBoxIndxList.Count > 0)
                    {
                        // Message 1 reports the count of one-box sets; each is also painted red.
                        ProcessErrors("W", $"{setListLabel.Text}: {xmlFilterSetListButton.Text}",
                            1, oneBoxIndxList.Count.ToString(), setListLabel.Text);
                    }

                    // Update Set Manipulation List if there's anything there.
                    dupIndxList.Clear();
                    // Old duplicate flags are dropped; they are rebuilt below only when the
                    // selected set survived.
                    dupManipList.Clear();

                    // Only update Set Manipulation List if the Set Manipulation List'd
                    // set did not get deleted.
                    if (!replaceit && setManipList.Items.Count > 0)
                    {
                        // Get all boxes in the Set Manipulation List box and
                        // copy the original order to a temporary list for reassembly
                        // later.
                        tempManipBoxList = setManipList.Items.OfType<string>().ToList();

                        // Get list of boxes that are currently selected in the Set Manipulation List.
                        foreach (string item in setManipList.SelectedItems)
                        {
                            // Selected names are saved so the selection can be restored after
                            // rebuilding.
                            manipBoxList.Add(item);
                        }

                        // Remove non-used boxes from both Set Maniplation lists.
                        tempManipBoxList = tempManipBoxList.Except(boxDelList).ToList();
                        // Boxes missing from the XML are taken out of both the items and the saved
                        // selection, matching what happened to the sets.
                        manipBoxList = manipBoxList.Except(boxDelList).ToList();

                        // Process boxes that are in this set that are duplicated in
                        // other check box sets.
                        for (int i = 0; i < tempCheckBoxList.Count; i++)
                        {
                            // Check against all checkboxes except the one currently being
                            // added to the setList box.
                            if (i != newsel)
                            {
                                // Every surviving set except the selected one at newsel is
                                // compared with the manipulation boxes to rebuild the red flags.
                                checkBoxList = tempCheckBoxList[i].Replace("[", "")
                                               .Replace("]", "").Split(',').ToList<string>();
                                // tempManipBoxList may still hold boxes not yet written to the
                                // selected set, so other sets can share them.
                                intersectList = tempManipBoxList.Intersect(checkBoxList).ToList();
                                if (intersectList.Count > 0)
                                {
                                    foreach (string item in intersectList)
                                    {
                                        if (!dupManipList.Contains(item))
                                        {
                                            dupManipList.Add(item);
                                        }

                                        // As in ProcessDuplicateBoxes, one index is added per
                                        // shared box.
                                        dupIndxList.Add(i);
                                    }
                                }
                            }
                        }

                        // Copy back any non-deleted Set Manipulation Lists
                        setManipList.Items.Clear();
                        foreach (string newListItem in tempManipBoxList)
                        {
                            // The filtered boxes are written back in their prior order.
                            setManipList.Items.Add(newListItem);
                        }

                        // Restore selections in the Set Manipulation List box.
                        foreach (string item in manipBoxList)
                        {
                            // Each remaining selected box is found by name in the rebuilt list and
                            // reselected.
                            setManipList.SetSelected(tempManipBoxList.IndexOf(item), true);
                        }
                    }

                    // Redraw the Check Box List after processing.
                    setList.Items.Clear();
                    // setList is rebuilt from the survivors with the extent reset, so
                    // AddBoxSetToSetList recomputes the width from the new sets.
                    setList.HorizontalExtent = 0;
                    // If every set lost every box, setList stays empty and nothing is selected.
                    if (tempCheckBoxList.Count > 0)
                    {
                        foreach (var boxSet in tempCheckBoxList)
                        {
                            // Sets are added one by one so each can widen the scroll extent.
                            AddBoxSetToSetList(boxSet);
                        }

                        // Reselect any Set since all sets were reloaded.
                        setList.SetSelected(newsel, true);
                    }

                    // Update the Set Manipulation List if needed [when old cursel Check Box List item
                    // was deleted]. The new cursel would be at the new cursel location.
                    if (replaceit)
                    {
                        // Reloads the manipulation list from the newly selected set, discarding
                        // its old boxes.
                        ProcessSetListSelection();
                    }
                }
            }
        }
        
        // Copy the check box control method together with the code that calls it
        // to the clipboard.
        private void copyMethCallButton_Click(object sender, EventArgs e)
        {
            // The method text is read fresh from the shared file on every click.
            string codeMethodText = "";

            // In help mode nothing is copied.
            if (showHelp)
            {
                // The help names the file and folder from methodFileName and methodPath, so it
                // shows the real source location.
                helpListLabel.Text = string.Format("'{0}' Button Operation",
                    copyMethCallButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button operation copies both the check box control method code and " +
                    "the code that calls the",
                    copyMethCallButton.Text));
                helpList.Items.Add("method to the clipboard. The code that calls the method directly follows it in the document's script " +
                    "file enabling you to paste these code");
                helpList.Items.Add("segments into your document's Javascript via a single Ctrl+V operation. There is no option to paste these " +
                    "segments individually.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The method code is stored in a Javascript file, '{0}', located at: '{1}'.",
                    methodFileName, methodPath));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("The state box in the '{0}' entry field is used in the generation of the {1}" +
                    "( ) invocation code and must be manually entered.",
                    stateBoxLabel.Text, methodName));
                helpList.Items.Add("");
                helpList.Items.Add("If the application was launched from a code editor it may or may not subsequently close " +
                    "(auto Exit) as explained below:");
                helpList.Items.Add("");
                helpList.Items.Add("    Auto Exiting now depends on what mode the application is operating under after it was " +
                    "launched from an editor.");
                helpList.Items.Add("");
                helpList.Items.Add("    The two editor launch modes are 'Add Check Box Control' and 'Edit Check Box Sets'.");
                helpList.Items.Add("");
                helpList.Items.Add("    The mode will be set to 'Edit Check Box Sets' if the application launched with " +
                    "identifiable check box sets discovered in the clipboard.");
                helpList.Items.Add("    The assumption being that the document already has check box control code and the " +
                    "user wants to edit the pre-existing check box sets");
                helpList.Items.Add("    residing in the function getCheckBoxList().");
                helpList.Items.Add("");
                helpList.Items.Add("    The mode will default to 'Add Check Box Control' if the clipboard was empty or " +
                    "identifiable check box sets were not detected.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' button is only enabled for 'Add Check Box Control' mode.",
                    copyMethCallButton.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    Auto Exit behaviour for 'Add Check Box Control' mode:");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        Auto Exit will occur IF the '{0}' button has already been clicked " +
                    "as indicated by it's green button", copySetsButton.Text));
                helpList.Items.Add("        coloring.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        Auto Exit will NOT occur IF the '{0}' button has not already " +
                    "been clicked as indicated by it's normal",
                    copySetsButton.Text));
                helpList.Items.Add(string.Format("        button coloring. In this case the '{0}' button will be colored " +
                    "green to indicate it was clicked and the",
                    copyMethCallButton.Text));
                helpList.Items.Add(string.Format("        application will stay running, giving the user the ability to " +
                    "click the '{0}' button after which",
                    copySetsButton.Text));
                helpList.Items.Add("        the application will auto Exit.");
                helpList.Items.Add("");
                helpList.Items.Add("    We now use the mode feature because the function getCheckBoxList() is located in one " +
                    "area of the document script file separate from");
                helpList.Items.Add("    where the check box control method and the code that calls it are located.");
                helpList.Items.Add("");
                helpList.Items.Add("    The 'Mode' menu button is disabled if this application is not launched from an editor.");
                helpList.Items.Add("    The user is free to change the mode prior to auto Exiting when the " +
                    " 'Mode' menu button is enabled.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("A successful '{0}' button operation passes the following error checks:",
                    copyMethCallButton.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' entry field must contain a box, 'box1_10', for example.",
                    stateBoxLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("An appropriate error message will be displayed if the above error check failed " +
                    "and the '{0}' button",
                    copySetsButton.Text));
                helpList.Items.Add("operation will be aborted. The application will NOT Exit if started from a code editor to allow for corrections.");
            }
            else
            {
                // The clipboard is cleared before the read, so a failed read leaves it empty.
                try
                {
                    // Empty clipboard.
                    Clipboard.Clear();

                    // Read the Jscript method file from the shared folder.
                    codeMethodText = File.ReadAllText(methodPath + methodFileName);
                }
                catch (Exception ex)
                {
                    // The full exception is shown with the read error title.
                    MessageBox.Show(ex.ToString(), "Error reading method file.",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // No method text so close up shop if running as part of an editor.
                    if (fromEditor)
                    {
                        // An editor launch exits when the method cannot be read; a stand-alone run
                        // stays open.
                        Application.Exit();
                    }

                    // Returns so nothing further is generated after a failed read.
                    return;
                }

                // Add state box setting.
                Match stateBoxMatch = Regex.Match(stateBox.Text, @"^(box(\d+_\d+|\d+))\s*$");
                // The whole field must be one box name, with trailing spaces allowed but no
                // leading ones. Example: "box1_10 " passes, " box1_10" fails with message 8.
                if (stateBoxMatch.Success)
                {
                    // The appended call is guarded by a typeof check on the state box name.
                    codeMethodText += string.Format("\n\n\t\t\t// Before we do anything we make sure the state box still exists on the form,\n" +
                        "\t\t\t// else we do nothing with check box control.\n" +
                        "\t\t\tif (typeof {0} !== 'undefined') ", stateBoxMatch.Groups[1].Value);
                    // The generated call passes formInstanceId, the state box name in quotes and
                    // the result of getCheckBoxList().
                    codeMethodText += "{\n" + "\t\t\t\tcheckBoxCtrl(formInstanceId, ";
                    codeMethodText += string.Format("\"{0}\", getCheckBoxList());\n", stateBoxMatch.Groups[1].Value);
                    // The closing brace ends the guard; the text now holds the method plus the
                    // guarded call.
                    codeMethodText += "\t\t\t}\n";

                    // The text is placed on the clipboard as a single block for one paste.
                    if (!string.IsNullOrEmpty(codeMethodText))
                    {
                        // Copy method text with call text in clipboard.
                        Clipboard.SetText(codeMethodText, TextDataFormat.Text);

                        // Only do this operation if we started from an editor.
                        if (fromEditor)
                        {
                            // Operation complete? SAVE lots of time by exiting if so.
                            if (copySetsClicked)
                            {
                                // Close application.
                                Application.Exit();
                            }
                            else
                            {
                                // Save that we did this operation and change
                                // the color of the button used.
                                copyMethClicked = true;
                                // Green shows the method half is done; copySetsButton_Click exits
                                // when its own copy later succeeds.
                                copyMethCallButton.BackColor = Color.GreenYellow;
                            }
                        }
                    }
                }
                else
                {
                    // Message 8 echoes the rejected state box text; nothing is copied and the
                    // application stays open.
                    ProcessErrors("E", copyMethCallButton.Text, 8, stateBox.Text, null);
                }
            }
        }

        // Copy the box sets to the clipboard to be appended to the method call.
        private void copySetsButton_Click(object sender, EventArgs e)
        {
            // copyToClip receives the generated getCheckBoxList() text.
            string copyToClip = "";
            List<string> setBox = new List<string>();
            List<string> setBox2 = new List<string>();
            List<string> intersectList = new List<string>();
            // foundDup stops both comparison loops at the first overlapping pair.
            bool foundDup = false;

            // In help mode nothing is copied.
            if (showHelp)
            {
                // The help lists the three checks the action branch performs: no sets, one-box
                // sets, and sets sharing boxes.
                helpListLabel.Text = string.Format("'{0}' Button Operation",
                    copySetsButton.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' button operation generates the function getCheckBoxList() which " +
                    "contains the check box list",
                    copySetsButton.Text));
                helpList.Items.Add("generated/edited by this application. The getCheckBoxList() function is located near the " +
                    "top of the document's Javascript file.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("Below is an example of the getCheckBoxList() function generated from '{0}' '[box1_20,box1_21]' " +
                    "and '[box2_1,box2_3]':",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    function getCheckBoxList() {");
                helpList.Items.Add("        return [[\"box1_20\", \"box1_21\"], [\"box2_1\", \"box2_3\"]];");
                helpList.Items.Add("    }");
                helpList.Items.Add("");
                helpList.Items.Add("The generated code is then copied to the clipboard from where it can be pasted OVER the pre-existing function " +
                    "getCheckBoxList() via");
                helpList.Items.Add("Ctrl+V.");
                helpList.Items.Add("");
                helpList.Items.Add("TIP: If the application was launched from the editor with the " +
                    "getCheckBoxList() function selected for the purpose of editing the check box");
                helpList.Items.Add("sets you should keep the text selected so the Ctrl+V operation would easily replace the " +
                    "function with the edited version.");
                helpList.Items.Add("");
                helpList.Items.Add("WARNING! BE VERY CAREFUL WHEN SELECTING THE FUNCTION AS YOU CAN ACCIDENTALLY SELECT EITHER " +
                    "THE LINE ABOVE OR BELOW");
                helpList.Items.Add("THE FUNCTION - THESE LINES WOULD BE ERASED WHEN YOU DO THE CTRL+V.");
                helpList.Items.Add("");
                helpList.Items.Add("NOTE: The getCheckBoxList() function is always present in a document's script file even " +
                    "if there are no boxes on the document.");
                helpList.Items.Add("");
                helpList.Items.Add("If the application was launched from a code editor it may or may not subsequently close " +
                    "(auto Exit) as explained below:");
                helpList.Items.Add("");
                helpList.Items.Add("    Auto Exiting now depends on what mode the application is operating under after " +
                    "it was launched from an editor.");
                helpList.Items.Add("");
                helpList.Items.Add("    The two editor launch modes are 'Add Check Box Control' and 'Edit Check Box Sets'.");
                helpList.Items.Add("");
                helpList.Items.Add("    The mode will be set to 'Edit Check Box Sets' if the application launched with identifiable " +
                    "check box sets discovered in the clipboard.");
                helpList.Items.Add("    The assumption being that the document already has check box control code and the " +
                    "user wants to edit the pre-existing check box sets");
                helpList.Items.Add("    residing in the function getCheckBoxList().");
                helpList.Items.Add("");
                helpList.Items.Add("    The mode will default to 'Add Check Box Control' if the clipboard was empty or " +
                    "identifiable check box sets were not detected.");
                helpList.Items.Add("");
                helpList.Items.Add("    The application will auto Exit if it is currently in 'Edit Check Box Sets' mode since " +
                    "there is nothing else to do as the");
                helpList.Items.Add(string.Format("    '{0}' button is disabled in this mode.", copyMethCallButton.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    If the application is currently in 'Add Check Box Control' mode:");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        Auto Exit will occur IF the '{0}' button has already been clicked " +
                    "as indicated by it's green button", copyMethCallButton.Text));
                helpList.Items.Add("        coloring.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        Auto Exit will NOT occur IF the '{0}' button has not already " +
                    "been clicked as indicated by it's normal",
                    copyMethCallButton.Text));
                helpList.Items.Add(string.Format("        button coloring. In this case the '{0}' button will be colored " +
                    "green to indicate it was clicked and the",
                    copySetsButton.Text));
                helpList.Items.Add(string.Format("        application will stay running, giving the user the ability to " +
                    "click the '{0}' button after which",
                    copyMethCallButton.Text));
                helpList.Items.Add("        the application will auto Exit.");
                helpList.Items.Add("");
                helpList.Items.Add("    We now use the mode feature because the function getCheckBoxList() is located in one " +
                    "area of the document script file separate from");
                helpList.Items.Add("    where the check box control method itself is located. The code that calls the check box control " +
                    "method immediately follows the check");
                helpList.Items.Add(string.Format("    box control method so we now generate these both together - refer to the button Help for " +
                    "the '{0}'",
                    copyMethCallButton.Text));
                helpList.Items.Add("    button.");
                helpList.Items.Add("");
                helpList.Items.Add("    The 'Mode' menu button is disabled if this application is not " +
                    "launched from an editor.");
                helpList.Items.Add("    The user is free to change the mode prior to auto Exiting when the " +
                    " 'Mode' menu button is enabled.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("A successful '{0}' button operation passes the following error checks:",
                    copySetsButton.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    The '{0}' list must contain box sets.", setListLabel.Text));
                helpList.Items.Add(string.Format("    The '{0}' list must not contain 1 box sets.", setListLabel.Text));
                helpList.Items.Add(string.Format("    The '{0}' list must not contain box sets that intersect other box sets.",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("An appropriate error message will be displayed if any of the above error checks fail and the '{0}' button",
                    copySetsButton.Text));
                helpList.Items.Add("operation will be aborted. The application will NOT Exit if started from a code editor to allow for corrections.");
            }
            else
            {
                // Empty clipboard.
                try
                {
                    // A failed clear is reported and the copy still goes ahead.
                    Clipboard.Clear();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), @"Error clearing clipboard:",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // An empty set list shows message 6.
                if (setList.Items.Count > 0)
                {
                    // If there are any one box sets then POP the error! and abort.
                    if (oneBoxIndxList.Count <= 0)
                    {
                        // Clear out the duplicate list.
                        dupIndxList.Clear();
                        // Old flags are cleared so only this check's overlap is painted.
                        dupManipList.Clear();

                        // Check intersection of all boxes in all sets.
                        // Don't want to offer Checkbox sets that have boxes common
                        // with another set since that could have a triggering event
                        // where two check events [inner and then outer] are fired up in succession.
                        for (int i = 0; i < setList.Items.Count - 1; i++)
                        {
                            // Each pair of sets is compared once, with j always after i.
                            setBox = setList.Items[i].ToString().Replace("[", "")
                                           .Replace("]", "").Split(',').ToList<string>();

                            for (int j = i + 1; j < setList.Items.Count; j++)
                            {
                                setBox2 = setList.Items[j].ToString().Replace("[", "")
                                            .Replace("]", "").Split(',').ToList<string>();

                                // Intersect compares whole names.
                                intersectList = setBox.Intersect(setBox2).ToList();
                                if (intersectList.Count > 0)
                                {
                                    // At least one of each set is duplicated in another set.
                                    // Can't generate code.
                                    foreach (string item in intersectList)
                                    {
                                        // Add each item to the dup list if we're not already tracking it.
                                        if (!dupManipList.Contains(item))
                                        {
                                            // An error is shown once for each newly found shared
                                            // box.
                                            dupManipList.Add(item);

                                            // Show an Error for each newly tracked duplicate box.
                                            ProcessErrors("E", copySetsButton.Text,
                                                3, $"{item} is already present in '{setListLabel.Text}'", null);

                                        }
                                    }

                                    // Only the later set j is painted red. Set i is selected
                                    // instead, and its shared boxes show red in the manipulation
                                    // list.
                                    dupIndxList.Add(j);

                                    // Highlight the current checkbox in the set and also
                                    // the duplicate checkbox in another set to help
                                    // facilitate checkbox set set fixing by the users of this
                                    // application.
                                    foundDup = true;
                                    // Example: sets [box1,box2], [box3,box4], [box2,box5] collide
                                    // at i 0, j 2 on box2, giving dupIndxList [2] and set 0
                                    // selected.
                                    setList.SetSelected(i, true);
                                    // dupManipList was filled first and this call does not clear
                                    // it, so the shared boxes paint red.
                                    ProcessSetListSelection();
                                    setList.Refresh();

                                    // Only the first colliding pair is reported; fixing it and
                                    // clicking again finds the next.
                                    break;
                                }
                            }

                            if (foundDup)
                            {
                                // Leaves the outer loop after the first collision, so nothing is
                                // copied.
                                break;
                            }
                        }

                        // Do if checkbox sets without duplicates; no dups found.
                        if (!foundDup)
                        {
                            // Put inside of array [ ]
                            // Replace 'box' with "box" for Javascript array.
                            string curText = string.Join(", ",
                                setList.Items.OfType<string>()).Replace(",b", ", b");

                            // Example: "[box1,box2]" and "[box3,box4]" join to "[box1,box2],
                            // [box3,box4]". The ",b" replace gives "[box1, box2], [box3, box4]",
                            // and quoting gives `["box1", "box2"], ["box3", "box4"]`.
                            // ProcessInputCode strips whitespace, so this output parses back.
                            curText = Regex.Replace(curText, @"box(\d+_\d+|\d+)",
                                match => string.Format("\"{0}\"", match.Value));
                            // The two leading tabs indent the function for pasting into the
                            // script.
                            copyToClip = "\t\tfunction getCheckBoxList() {\n" +
                                         "\t\t\treturn [" + curText + "];\n\t\t}\n";

                            // The text is copied to the clipboard before any exit check.
                            if (!string.IsNullOrEmpty(copyToClip))
                            {
                                // Copy sets string to clipboard.
                                Clipboard.SetText(copyToClip, TextDataFormat.Text);

                                // Set behaviour based on mode.
                                if (fromEditor)
                                {
                                    // Close app if we're only in sets mode since there's no
                                    // other function to perform.
                                    if (launchMode == LaunchMode.editChkBoxSets)
                                    {
                                        // Edit mode needs only this copy, so an editor launch
                                        // exits at once.
                                        Application.Exit();
                                    }
                                    else if (launchMode == LaunchMode.addChkBoxCtrl)
                                    {
                                        // Close up shop if the methods button has been clicked
                                        // else record our clicking the sets button then
                                        // highlight the methods button for clicking.
                                        if (copyMethClicked)
                                        {
                                            // Close application.
                                            Application.Exit();
                                        }
                                        else
                                        {
                                            // The first of the two copies in add mode is recorded
                                            // and the button turns green.
                                            copySetsClicked = true;
                                            copySetsButton.BackColor = Color.GreenYellow;
                                        }
                                    }
                                    else
                                    {
                                        // Message 9 is shown for any other mode, and the
                                        // application stays open.
                                        ProcessErrors("E", copySetsButton.Text, 9, null, null);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Pop the error for Box Sets with only one box.
                        ProcessErrors("E", copySetsButton.Text,
                            7, setListLabel.Text, oneBoxIndxList.Count.ToString());
                    }
                }
                else
                {
                    // Message 6 reports the empty list; the clipboard is already cleared by then.
                    ProcessErrors("E", copySetsButton.Text, 6, null, null);
                }
            }
        }

        // Highlight the item in the setManipulationList list box.
        private void setList_Click(object sender, EventArgs e)
        {
            // The help text is written here, and the reset below runs whether help mode is on or
            // not.
            if (showHelp)
            {
                // The help explains the three sources of sets and the red and blue colours painted
                // by setList_DrawItem.
                helpListLabel.Text = string.Format("'{0}' List Operation",
                   setListLabel.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' list displays the box sets used for CheckBox Control. The " +
                    "box sets come from the following sources:",
                    setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    1) Retrieved from the clipboard via the '{0}' button operation. Click this " +
                    "button while viewing Help for",
                    copyFromClipboardButton.Text));
                helpList.Items.Add("        details. This is the way to give this application check box control box sets for " +
                    "editing when the tool has not been launched from an");
                helpList.Items.Add("        editor but has been started as a stand-alone application.");
                helpList.Items.Add("");
                helpList.Items.Add("    2) Retrieved from selected Javascript code when this application is launched from an editor:");
                helpList.Items.Add("");
                helpList.Items.Add("           This is used when you are editing pre-existing check box control code. The " +
                    "check box sets are located in the function");
                helpList.Items.Add("           getCheckBoxList() which resides in the top area of the document's script file. " +
                    "Below is an example:");
                helpList.Items.Add("");
                helpList.Items.Add("               function getCheckBoxList() {");
                helpList.Items.Add("                   return [[\"box15_28\", \"box15_29\"], [\"box15_30\", \"box15_31\"]];");
                helpList.Items.Add("               }");
                helpList.Items.Add("");
                helpList.Items.Add("           You would first select the entire function including the ending '}' then launch this " +
                    "tool via Ctrl+3. The selected text is then copied");
                helpList.Items.Add("           to the clipboard and processed by this tool upon startup. The function's check box " +
                    $"sets will be displayed in the '{setListLabel.Text}' list.");
                helpList.Items.Add("");
                helpList.Items.Add("           WARNING! BE VERY CAREFUL WHEN SELECTING THE FUNCTION AS YOU CAN ACCIDENTALLY " +
                    "SELECT EITHER THE LINE");
                helpList.Items.Add("           ABOVE OR BELOW THE FUNCTION - THESE LINES WOULD BE ERASED WHEN YOU DO THE CTRL+V " +
                    "AFTER EDITING.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    3) From the '{0}' list via an '{1}' / '{2}' / '{3}' button operation. Click " +
                    "these buttons while",
                    setManipListLabel.Text, setManipUpdateButton.Text, setManipAddAboveButton.Text,
                    setManipAddBelowButton.Text));
                helpList.Items.Add("        viewing Help for details.");
                helpList.Items.Add("");
                helpList.Items.Add("Box selection:");
                helpList.Items.Add("");
                helpList.Items.Add("    1) Only ONE box set can be selected at a time.");
                helpList.Items.Add("    2) There will always be a selected box set if the list is not empty.");
                helpList.Items.Add(string.Format("    3) The boxes in the selected box set will be displayed in the '{0}' list for " +
                    "set editing purposes.",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("Box set coloring schemes:");
                helpList.Items.Add("");
                helpList.Items.Add("    A selected box set will ALWAYS use WHITE for the text [foreground color], else the text " +
                    "will be black for unselected sets.");
                helpList.Items.Add("");
                helpList.Items.Add("    Selected or unselected box sets will have a RED background if one of the following " +
                    "conditions is true:");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        The box set is a one box set after an '{0}' operation. Click the " +
                    "'{1}' button while viewing Help for details.",
                    xmlFilterSetListButton.Text, xmlFilterSetListButton.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        The box set may contain a duplicate box as compared to the boxes displayed in " +
                    "the '{0}' list.", setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("            This would happen after performing an '{0}' / '{1}' / '{2}' button operation.",
                    setManipUpdateButton.Text, setManipAddAboveButton.Text, setManipAddBelowButton.Text));
                helpList.Items.Add("            Refer to the Button Help for these buttons for details.");
                helpList.Items.Add("");
                helpList.Items.Add("    A selected box set will have a BLUE background if the above RED background conditions do not apply.");
            }

            // Highlight Sets list with DUPLICATES.
            if (setList.Items.Count > 0)
            {
                // Any click on setList drops the red duplicate flags from the last update or add;
                // one-box flags stay.
                dupIndxList.Clear();
                dupManipList.Clear();
                // The repaint removes red from sets that were only flagged as duplicates.
                setList.Refresh();

                // The clicked set's boxes replace the manipulation list.
                ProcessSetListSelection();
            }
        }

        // Color the update of checkbox list with the color of the selected
        // item and the duplicate code background color and foreground color
        private void setList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An empty list still raises DrawItem with index -1, which is skipped.
            if (e.Index > -1)
            {
                // Selection is read from the draw state because DrawMode is OwnerDrawFixed and
                // nothing is painted for it otherwise.
                bool itemIsSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                // Duplicate sets and one-box sets share the same red.
                bool itemIsDuplicate = dupIndxList.Contains(e.Index) || oneBoxIndxList.Contains(e.Index);
                string itemToPaint = setList.Items[e.Index].ToString();

                SolidBrush b = new SolidBrush(Color.White);
                SolidBrush f = new SolidBrush(Color.Black);

                // Selection adds 10 and a flag adds 1: 0 is white with black text, 1 red with
                // black, 10 highlight with white, 11 red with white.
                switch ((itemIsSelected ? 10 : 0) + (itemIsDuplicate ? 1 : 0))
                {
                    case 1:
                        b.Color = Color.Red;
                        break;

                    case 10:
                        b.Color = SystemColors.Highlight;
                        f.Color = Color.White;
                        break;

                    case 11:
                        b.Color = Color.Red;
                        f.Color = Color.White;
                        break;
                }

                // Each item paints its own background first, since the default drawing is off.
                e.Graphics.FillRectangle(b, e.Bounds);
                // The text uses the event's font and bounds, and no focus rectangle is drawn.
                e.Graphics.DrawString(itemToPaint, e.Font, f, e.Bounds, StringFormat.GenericDefault);

                // Two brushes are made for each item, so both are disposed at once.
                b.Dispose();
                f.Dispose();
            }
        }

        // Color the update of the set manipulation list with the color of the selected
        // item and the duplicate code background color and foreground color
        private void setManipList_DrawItem(object sender, DrawItemEventArgs e)
        {
            // As in setList_DrawItem, index -1 is skipped.
            if (e.Index > -1)
            {
                bool itemIsSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                string itemToPaint = setManipList.Items[e.Index].ToString();
                // Flags are matched by name, so red follows a box through re-sorting and
                // rebuilding.
                bool itemIsDup = dupManipList.Contains(itemToPaint);

                SolidBrush b = new SolidBrush(Color.White);
                SolidBrush f = new SolidBrush(Color.Black);

                // Same code as the set list: 1 red, 10 highlight, 11 red with white text,
                // otherwise white.
                switch ((itemIsSelected ? 10 : 0) + (itemIsDup ? 1 : 0))
                {
                    case 1:
                        b.Color = Color.Red;
                        break;

                    case 10:
                        b.Color = SystemColors.Highlight;
                        f.Color = Color.White;
                        break;

                    case 11:
                        b.Color = Color.Red;
                        f.Color = Color.White;
                        break;
                }

                // Background then text, as the owner-drawn list paints nothing itself.
                e.Graphics.FillRectangle(b, e.Bounds);
                e.Graphics.DrawString(itemToPaint, e.Font, f, e.Bounds, StringFormat.GenericDefault);

                // Both brushes are disposed after each item.
                b.Dispose();
                f.Dispose();
            }
        }

        // Set manipulation box
        private void setManipList_Click(object sender, EventArgs e)
        {
            // Only help text; the ListBox handles selection itself.
            if (showHelp)
            {
                // The help lists the two ways boxes enter this list and the red duplicate
                // colouring.
                helpListLabel.Text = string.Format("'{0}' List Operation",
                    setManipListLabel.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' list displays the boxes for a CheckBox Control set. This list allows " +
                    "you to update a selected '{1}' set or to",
                    setManipListLabel.Text, setListLabel.Text));
                helpList.Items.Add(string.Format("add a new set to the '{0}' list.", setListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("Boxes are inserted into the '{0}' list under the following conditions:",
                    setManipListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    1) When a '{0}' set is selected - all boxes in the set will be displayed in the list.",
                    setListLabel.Text));
                helpList.Items.Add(string.Format("    2) When the '{0}' list '{1}' button is clicked - all selected boxes in the '{2}' list " +
                    "will be added to the list.",
                    setManipListLabel.Text, setManipXmlAddButton.Text, boxListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("Box selection - Multiple boxes can be selected at a time:");
                helpList.Items.Add("");
                helpList.Items.Add("    Using the Shift Key:");
                helpList.Items.Add("");
                helpList.Items.Add("        This will select a contiguous range of boxes in the list. First click on a box, then while holding " +
                    "the Shift key down, click on another");
                helpList.Items.Add("        box either above or below the first box you selected. You will notice now that you have a contiguous " +
                    "range of boxes selected.");
                helpList.Items.Add("        If you click on any box now, you will see that just that box will be selected.");
                helpList.Items.Add("");
                helpList.Items.Add("    While Depressing The Left Mouse Button:");
                helpList.Items.Add("");
                helpList.Items.Add("        This will also select a contiguous range of boxes in the list. First position the cursor over any box in " +
                    "the list, then depress the left");
                helpList.Items.Add("        mouse button to select that box. Keeping the left mouse button depressed, move the cursor up or down and " +
                    "you will see the boxes");
                helpList.Items.Add("        being selected as a contiguous group. If you click on any box now, you will see that just that box will " +
                    "be selected.");
                helpList.Items.Add("");
                helpList.Items.Add("    Using the Ctrl Key:");
                helpList.Items.Add("");
                helpList.Items.Add("        While holding the Ctrl key down, click on several boxes and you will see that already selected boxes will " +
                    "be un-selected and any");
                helpList.Items.Add("        un-selected boxes will be selected. Again, to just select one box you only need to click on that desired " +
                    "box and any other selected");
                helpList.Items.Add("        boxes will be un-selected.");
                helpList.Items.Add("");
                helpList.Items.Add("Box set coloring schemes:");
                helpList.Items.Add("");
                helpList.Items.Add("    A selected box will ALWAYS use WHITE for the text [foreground color], else the text will be black " +
                    "for unselected boxes.");
                helpList.Items.Add("");
                helpList.Items.Add($"    A selected box will have a BLUE background IF that box is not duplicated [see below] in the '{setListLabel.Text}' list.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("    A box will have a RED background if the box is duplicated in the '{0}' list. This " +
                    "would happen after performing an",
                    setListLabel.Text));
                helpList.Items.Add(string.Format("    '{0}' / '{1}' / '{2}' button operation. Refer to the Button Help for these buttons for details.",
                    setManipUpdateButton.Text, setManipAddAboveButton.Text, setManipAddBelowButton.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    The RED background will apply whether the box is selected or unselectd.");
            }
        }

        // XML Check Box List Operation
        private void boxList_Click(object sender, EventArgs e)
        {
            // Only help text; selection is handled by the ListBox.
            if (showHelp)
            {
                // The help describes the startup zip search and the Read menu options that fill
                // boxList.
                helpListLabel.Text = string.Format("'{0}' List Operation",
                    boxListLabel.Text);
                helpList.Items.Clear();
                helpList.Items.Add(string.Format("The '{0}' list displays ALL check boxes found in a document's XML file.",
                    boxListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("The document name [minus the .XML] will be displayed in the label area just above the boxes. " +
                    "A document that has NO check boxes will");
                helpList.Items.Add("result in an empty list with just the name displayed.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("Boxes are inserted into the '{0}' list under the following conditions:",
                    boxListLabel.Text));
                helpList.Items.Add("");
                helpList.Items.Add("    1) When the CheckBox Control application is started from the code editor:");
                helpList.Items.Add("");
                helpList.Items.Add("        The application first looks for the document's .ZIP file in the folder where the script " +
                    "file being edited is located.");
                helpList.Items.Add("");
                helpList.Items.Add("        If ABCD1002.JS is being editied, it will look for ABCD1002.ZIP.");
                helpList.Items.Add("");
                helpList.Items.Add(@"        If the above search failed, the application will search the C:\temp\Work folder looking for " +
                                   "the document's .ZIP file.");
                helpList.Items.Add("");
                helpList.Items.Add("        If the .ZIP file was found the application will unzip the file and attempt to extract the " +
                    "doc.XML file and extract all check boxes within.");
                helpList.Items.Add("");
                helpList.Items.Add("    2) Using the 'Read Zip File / XML File' menu options:");
                helpList.Items.Add("");
                helpList.Items.Add("        The 'Zip File' option will automatically extract the .XML file for you.");
                helpList.Items.Add("");
                helpList.Items.Add(string.Format("        Either option will search the .XML file for check boxes and insert them into " +
                    "the '{0}' list with the document name minus",
                    boxListLabel.Text));
                helpList.Items.Add("        the file extension displayed in the label area.");
                helpList.Items.Add("");
                helpList.Items.Add("Box Selection:");
                helpList.Items.Add("");
                helpList.Items.Add("        Please click the 'Select Single / Select Multiple' button [beneath " +
                                   "the box list] while viewing Help for box selection information.");
            }
        }

        // Change the launch mode while running stand-alone
        // when the user knows this is what he wants.
        private void addCheckBoxControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // startup false means a real change resets both clicked flags and button colours,
            // while choosing the current mode does nothing. The menu is enabled only for an editor
            // launch.
            ProcessMode(LaunchMode.addChkBoxCtrl, false);
        }

        // Change the launch mode while running stand-alone
        // when the user knows this is what he wants.
        private void editCheckBoxSetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching to edit mode disables the method button, and the next successful sets copy
            // exits an editor launch.
            ProcessMode(LaunchMode.editChkBoxSets, false);
        }

        #endregion

    }
}
