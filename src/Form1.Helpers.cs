/*
 * Runs the helper layer of the check box set editor. Box names are read from a document's XML,
 * zipped or plain, into boxList, and from pasted getCheckBoxList() code into setList. Sets are
 * compared against the Set Manipulation list to find shared boxes, and numbered warning and error
 * dialogs are shown. dupIndxList, dupManipList and oneBoxIndxList are shared with the owner-draw
 * handlers, which paint listed entries red. Any code that inserts, removes or reorders setList
 * items must shift these index lists to match. ProcessInputCode fills setList and then calls
 * ProcessSetListSelection to show the first set's boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;

namespace ChkBoxCtrl
{
    partial class Form1
    {
        #region globals

        // launchMode for determining behaviour of this application.
        // These two modes are enabled when the application launches from an editor.
        // Some features of this app are disabled until the user launches from an editor:
        //     1) 'Copy Method And Call To Clipboard' button
        //     2) 'Mode' menu button
        public enum LaunchMode
        {
            /// <summary>
            /// disabled is the first member, so it is the value launchMode holds until
            /// ProcessInputCode or ProcessMode assigns another.
            /// </summary>
            disabled,
            editChkBoxSets,
            addChkBoxCtrl
        }

        // Container for comparing box values.
        // Boxes are sorted ascending by numerical value not lexicographically. This means
        // that box8 will come before box10, and box10_2 will come after box10.
        public class BoxCompare : IComparer<string>
        {
            // Custom comparer for sorting box values.
            public int Compare(string p1, string p2)
            {
                // break up each box into numberA_numberB
                long[] box1 = SplitBox(p1);
                // Example: "box10_2" against "box10" gives [10,2] and [10,0]; the first numbers
                // tie at 10, so 2 against 0 decides and box10 sorts first. "box8" against "box10"
                // is settled on 8 against 10 alone.
                long[] box2 = SplitBox(p2);

                // do the numberA comparison first; if equal, then do the
                // numberB comparison.
                int result = box1[0].CompareTo(box2[0]);
                // CompareTo returns a sign, not a distance, so the second number is used only when
                // the first numbers are exactly equal.
                return result != 0 ? result : box1[1].CompareTo(box2[1]);
            }

            // Get numberA and numberB of a box; a missing number counts as 0.
            private static long[] SplitBox(string box)
            {
                // Only the first run of digits is taken, with an optional "_digits" directly after
                // it. A null box becomes "", so nothing matches and both groups are empty strings.
                Match boxMatch = Regex.Match(box ?? "", @"(\d+)(?:_(\d+))?");
                long numberA;
                long numberB;

                // TryParse on an empty group, or on digits too long for a long, sets the out value
                // to 0. A name with no digits therefore sorts as [0,0], ahead of every numbered
                // box.
                long.TryParse(boxMatch.Groups[1].Value, out numberA);
                long.TryParse(boxMatch.Groups[2].Value, out numberB);

                // A plain name such as "box7" has no second group, so it becomes [7,0] and sorts
                // before "box7_1".
                return new[] { numberA, numberB };
            }
        }

        /// <summary>
        /// Set only in the constructor when a command line argument is given. It gates auto exit in
        /// both copy buttons and the exit on a failed method file read.
        /// </summary>
        private bool fromEditor;
        /// <summary>
        /// Compared by both copy buttons to decide whether to exit. ProcessInputCode and
        /// ProcessMode are the only helpers that assign it.
        /// </summary>
        public LaunchMode launchMode;
        /// <summary>
        /// These two flags record which copy button succeeded in add mode, so the second success
        /// can exit. ProcessMode clears both on a real mode change; a clipboard reload clears only
        /// copySetsClicked.
        /// </summary>
        private bool copySetsClicked;
        private bool copyMethClicked;
        /// <summary>
        /// Toggled by helpButton_Click. While true, most click handlers write text into helpList
        /// instead of doing their work.
        /// </summary>
        private bool showHelp;
        /// <summary>
        /// Starts from an environment variable with a fixed fallback and is replaced by the folder
        /// of each file picked in the Read menu, so the next dialog opens there.
        /// </summary>
        private string curDir = Environment.GetEnvironmentVariable("CHKBOXCTRL_WORK_DIR") ?? "C:\\temp\\work";
        /// <summary>
        /// copyMethCallButton_Click joins this directly to methodFileName with no separator, so the
        /// value must end in a path separator.
        /// </summary>
        private string methodPath = Environment.GetEnvironmentVariable("CHKBOXCTRL_METHOD_PATH") ??
            "\\\\fileserver.example\\FormsProgramming\\Shared Code\\";
        private string methodFileName = "ChkBoxCtrlMethod.js";
        private string methodName = "checkBoxCtrl";
        /// <summary>
        /// Holds the last clipboard text handed to ProcessInputCode; it is overwritten on every
        /// read.
        /// </summary>
        private string chkBoxCtrlStr = "";
        private string wndwTitle = "CHECKBOX CONTROL 2.0";
        /// <summary>
        /// Indices into setList to paint red because the set shares a box with setManipList. One
        /// index is added per shared box, so the same index can appear several times.
        /// </summary>
        private List<int> dupIndxList = new List<int>();
        /// <summary>
        /// Box names painted red in setManipList. They are matched by name, so the flag survives
        /// re-sorting and rebuilding of that list.
        /// </summary>
        private List<string> dupManipList = new List<string>();
        /// <summary>
        /// setList indices of sets holding a single box. They are painted red, and
        /// copySetsButton_Click refuses to generate code while this list is non-empty.
        /// </summary>
        private List<int> oneBoxIndxList = new List<int>();
        private string helpText = "Click On A Button/List To View Help";

        #endregion

        #region helpers

        // Get the Set Manipulation boxes that are not already present in other
        // Check Box Sets and flag the duplicates for coloring.
        public List<string> ProcessDuplicateBoxes(string manipTxt, string setTxt, int selIndex)
        {
            // Compares the manipulation boxes with every set except selIndex; passing -1 checks
            // all sets. Example: manipulation [box1,box2,box3], selIndex -1, set 0 "[box2,box9]":
            // dupManipList becomes [box2], dupIndxList [0], one error is shown, and [box1,box3] is
            // returned.
            List<string> manipBoxList = new List<string>();
            List<string> intersectList = new List<string>();
            List<string> setBoxList = new List<string>();
            bool foundDup = false;

            // Flags from an earlier check are dropped first, so only this comparison's duplicates
            // are painted.
            dupManipList.Clear();
            dupIndxList.Clear();

            manipBoxList = setManipList.Items.OfType<string>().ToList();

            for (int i = 0; i < setList.Items.Count; i++)
            {
                // Skip the set that is being updated.
                if (i != selIndex)
                {
                    // Whole names are compared after stripping brackets and splitting on commas.
                    // This relies on setList items being joined with "," and no spaces, which
                    // every writer of setList does.
                    setBoxList = setList.Items[i].ToString().Replace("[", "")
                                 .Replace("]", "").Split(',').ToList<string>();
                    // Intersect compares whole strings, so box1 never matches box10.
                    intersectList = manipBoxList.Intersect(setBoxList).ToList();
                    if (intersectList.Count > 0)
                    {
                        foundDup = true;
                        foreach (string item in intersectList)
                        {
                            if (!dupManipList.Contains(item))
                            {
                                dupManipList.Add(item);
                            }

                            // Added once per shared box, so a set sharing two boxes is listed
                            // twice. This matters to the per-box removal loop in
                            // setManipDelSelButton_Click.
                            dupIndxList.Add(i);
                            // One dialog is shown per shared box per set, so three shared boxes in
                            // two sets give six dialogs.
                            ProcessErrors("E", manipTxt, 3,
                                string.Format("{0} is already present in '{1}'", item, setTxt), null);
                        }
                    }
                }
            }

            if (foundDup)
            {
                // setList is repainted only when a flag was added, but setManipList is always
                // repainted so cleared flags disappear.
                setList.Refresh();
            }

            setManipList.Refresh();

            // Except has set semantics, so a name repeated in the manipulation list also appears
            // once in the result, in first-seen order.
            return manipBoxList.Except(dupManipList).ToList();
        }

        // Show a Warning ("W") or Error message selected by errNum.
        public static void ProcessErrors(string errType, string titleStr, int errNum, string errValue, string errContext)
        {
            // Any errType other than "W" is treated as an error.
            string errName = errType == "W" ? "Warning" : "Error";
            MessageBoxIcon errIcon = errType == "W" ? MessageBoxIcon.Warning : MessageBoxIcon.Error;
            // Example: titleStr "Check Box Sets" and type "E" give "Check Box Sets - Error!"; a
            // null titleStr gives "Error!".
            string title = (titleStr == null ? "" : titleStr + " - ") + errName + "!";
            int count = 0;
            string plural = "";
            string verbEnding = "";

            // errContext is parsed as a count only for message 7's plural wording. Example: "1"
            // gives "set that has", "3" gives "sets that have". A null or non-numeric context
            // leaves both endings empty.
            if (int.TryParse(errContext, out count))
            {
                plural = count > 1 ? "s" : "";
                verbEnding = count > 1 ? "ve" : "s";
            }

            // All ten messages are formatted every time and errNum picks one by position 0 to 9,
            // so a new message must be appended at the end to keep existing numbers valid.
            string[] messages = new string[]
            {
                string.Format("  {0}\n", errValue),
                string.Format("  {0} - XML filtering has resulted in {1} single box set(s):\t\n\nThese will need to either be deleted from the '{2}' list or will need more boxes added before 'Check Box Sets' code can be generated.",
                    errName.ToUpper(), errValue, errContext),
                string.Format("  {0} - Duplicate Box: {1}\t\n\n  This box is already in the '{2}' list.\n\n  Box will not be added.",
                    errName.ToUpper(), errValue, errContext),
                string.Format("  {0} - Duplicate Box:\t\n\n  {1}", errName.ToUpper(), errValue),
                string.Format("  {0} - Box sets must have more than one box.\n\n  Operation aborted.", errName.ToUpper()),
                string.Format("  {0} - {1} single box set(s) detected while retrieving Check Box\n  Sets:\t\n\nThese will need to either be deleted from the '{2}' list or will need more boxes added before 'Check Box Sets' code can be generated.",
                    errName.ToUpper(), errValue, errContext),
                string.Format("  {0} - Check Box Sets list is empty:\t\n\n  'Check Box Sets' code can not be generated.", errName.ToUpper()),
                string.Format("  {0} - One Box Set:\t\n\n  The '{1}' list contains {2} set{3} that ha{4} only 1 box.\n  Box sets must have more than one box.\n\n  Operation aborted.",
                    errName.ToUpper(), errValue, errContext, plural, verbEnding),
                string.Format("  {0} - State Box Incorrect: '{1}'\t\n\n  State Box is either missing or is not formatted correctly.",
                    errName.ToUpper(), errValue),
                string.Format("  {0} - launchMode is neither 'editChkBoxSets' nor 'addChkBoxCtrl':\t\n\n  Mode can not be processed correctly.",
                    errName.ToUpper())
            };

            // The dialog is modal, so the caller's loop pauses until the user presses OK.
            MessageBox.Show(messages[errNum], title, MessageBoxButtons.OK, errIcon);
        }

        // Let the user pick a ZIP or XML file; returns null if cancelled.
        public string GetFileName(string dir, string type)
        {
            // Returns null when the dialog is cancelled; callers test the result with
            // IsNullOrEmpty.
            string fileName = null;
            OpenFileDialog openDialog = new OpenFileDialog();

            openDialog.InitialDirectory = dir;
            // Any type other than "ZIP" gets the XML filter.
            openDialog.Filter = type == "ZIP" ? "ZIP file|*.zip" : "XML file|*.xml";

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = openDialog.FileName;
            }

            // Disposed by hand rather than in a using block, so an exception thrown by ShowDialog
            // would skip this line.
            openDialog.Dispose();
            return fileName;
        }

        // Extract doc.xml from the zip file into the Temp folder and return its path.
        public string UnzipXmlFile(string zipFileName)
        {
            string xmlFileName = null;
            string tempPath;
            // The password is applied only to entries that report encryption; plain entries
            // extract without it.
            string zipPassword = "ZIP_PASSWORD_PLACEHOLDER";

            try
            {
                tempPath = Path.GetTempPath();
                if (!string.IsNullOrEmpty(tempPath))
                {
                    using (ZipFile zip = ZipFile.Read(zipFileName))
                    {
                        foreach (ZipEntry entry in zip)
                        {
                            // The stored entry name is compared in lower case against "doc.xml",
                            // so an entry stored under a folder keeps its folder in FileName and
                            // is not matched.
                            if (entry.FileName.ToLower() == "doc.xml")
                            {
                                if (entry.UsesEncryption)
                                {
                                    entry.Password = zipPassword;
                                }

                                // An existing doc.xml in the temp folder is overwritten without
                                // asking, so earlier extractions never block this one.
                                entry.Extract(tempPath, ExtractExistingFileAction.OverwriteSilently);
                                // GetTempPath returns a path ending in a separator, so
                                // concatenation gives the full path. The result stays null when no
                                // entry matched or an exception was caught.
                                xmlFileName = tempPath + "doc.xml";
                            }
                        }
                    }
                }
            }
            catch (SecurityException ex)
            {
                // The SecurityException handler is listed before the general one, so a denied temp
                // path gets its own title.
                MessageBox.Show(ex.ToString(), "Could not get the path to the Temp folder.",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return xmlFileName;
        }

        // Add every check box found in the XML file to the XML Check Box list.
        public void SetXMLCheckBoxList(string fileName)
        {
            try
            {
                // boxList is not cleared here; the menu handlers clear it before calling, and the
                // constructor starts with an empty list.
                string line;
                Match boxMatch;

                using (StreamReader reader = new StreamReader(fileName))
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        // All whitespace is removed first, so `ref = "box3_4"   checkbox = "true"`
                        // still matches. Both attributes must sit on the same line, with ref
                        // before checkbox.
                        line = Regex.Replace(line, @"\s+", "");
                        // Example: `<field ref="box3_4" checkbox="true"/>` becomes
                        // `<fieldref="box3_4"checkbox="true"/>` and group 1 captures "box3_4". A
                        // field without checkbox="true" on that line is skipped.
                        boxMatch = Regex.Match(line, "ref=\"(box(\\d+_\\d+|\\d+))\".*checkbox=\"true\"");
                        if (boxMatch.Success)
                        {
                            // Names are added in file order with no sorting or duplicate check.
                            boxList.Items.Add(boxMatch.Groups[1].Value);
                        }
                    }
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.ToString(), "File could not be read.",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        // Show the boxes of the selected Check Box Set in the Set Manipulation List.
        public void ProcessSetListSelection()
        {
            // Cleared first, so an empty setList or no selection leaves the manipulation list
            // empty.
            setManipList.Items.Clear();

            if (setList.Items.Count > 0 && setList.SelectedItem != null)
            {
                // Boxes are listed in the set's own order rather than sorted by BoxCompare.
                foreach (Match boxMatch in Regex.Matches(setList.SelectedItem.ToString(), @"box(\d+_\d+|\d+)"))
                {
                    setManipList.Items.Add(boxMatch.Value);
                }

                // The first box is selected so the list always shows a highlighted entry after a
                // set is loaded.
                setManipList.SetSelected(0, true);
            }
        }

        // Read Check Box Sets from the getCheckBoxList() code in chkBoxCtrlStr.
        public void ProcessInputCode(bool setMode)
        {
            // Only the literal return statement of getCheckBoxList() is recognised, with quoted
            // box names. Text outside that statement is ignored.
            List<string> boxSets = new List<string>();
            List<string> boxes = new List<string>();

            // Spaces, tabs and newlines are stripped before matching, so formatting does not
            // matter. A set holding no boxes makes the whole match fail.
            Match setsMatch = Regex.Match(Regex.Replace(chkBoxCtrlStr, "[\n\r\t ]", ""),
                "return\\[(\\[\"box\\d+(?:_\\d+)?\"(,\"box\\d+(?:_\\d+)?\")*\\](,\\[\"box\\d+(?:_\\d+)?\"(,\"box\\d+(?:_\\d+)?\")*\\])*)\\];");

            if (setsMatch.Success)
            {
                // Example: `return [["box1", "box2"], ["box3","box4"]];` stripped gives group 1
                // `["box1","box2"],["box3","box4"]`. Removing quotes and turning ",[" into "!["
                // yields "[box1,box2]!\[box3,box4]", which splits into two set strings.
                boxSets = setsMatch.Groups[1].Value.Replace("\"", "").Replace(",[", "![").Split('!').ToList();

                // The mode changes only on the startup call (setMode true) and only when the Mode
                // menu is enabled, which happens when launched with an argument.
                if (modeToolStripMenuItem.Enabled && setMode)
                {
                    launchMode = LaunchMode.editChkBoxSets;
                }
            }
            else if (modeToolStripMenuItem.Enabled && setMode)
            {
                // No recognisable sets at startup means there is nothing to edit, so the mode
                // defaults to adding the control.
                launchMode = LaunchMode.addChkBoxCtrl;
            }

            // When nothing matched, the existing setList, flags and selection are left as they
            // were and no message is shown.
            if (boxSets.Count > 0)
            {
                dupIndxList.Clear();
                dupManipList.Clear();
                oneBoxIndxList.Clear();
                setList.Items.Clear();
                // HorizontalExtent only grows in AddBoxSetToSetList, so it must be reset here
                // before refilling.
                setList.HorizontalExtent = 0;

                for (int i = 0; i < boxSets.Count; i++)
                {
                    // Distinct drops a repeated box inside one set, so ["box1","box1"] becomes a
                    // one-box set and is flagged below.
                    boxes = boxSets[i].Replace("[", "").Replace("]", "").Split(',').Distinct().ToList();

                    // Flag one box sets.
                    if (boxes.Count == 1)
                    {
                        // i equals the index the set receives in setList, because the list was
                        // just cleared and sets are appended in order.
                        oneBoxIndxList.Add(i);
                    }

                    AddBoxSetToSetList("[" + string.Join(",", boxes.ToArray()) + "]");
                }

                if (oneBoxIndxList.Count > 0)
                {
                    // Message 5 receives the one-box count and the Check Box Sets label text.
                    ProcessErrors("W", fromEditor ? "Copied From Editor" : copyFromClipboardButton.Text,
                        5, oneBoxIndxList.Count.ToString(), setListLabel.Text);
                }

                // The first set is selected and shown, so the manipulation list always reflects a
                // fresh load.
                setList.SetSelected(0, true);
                ProcessSetListSelection();
            }
        }

        // Add a box set to the Check Box Sets list and widen the horizontal scroll extent if needed.
        public void AddBoxSetToSetList(string boxSet)
        {
            // Callers clearing setList must reset HorizontalExtent to 0 first, since this method
            // never shrinks it.
            setList.Items.Add(boxSet);

            Graphics graphics = setList.CreateGraphics();
            // The measured width is rounded and 25 pixels of margin added. Example: 300.3 measures
            // as 300, giving an extent of 325.
            int extent = (int)(graphics.MeasureString(boxSet, setList.Font).Width + 0.5f) + 25;
            graphics.Dispose();
            if (extent > setList.HorizontalExtent)
            {
                setList.HorizontalExtent = extent;
            }
        }

        // Apply a launch mode; on startup only the labels and buttons are updated.
        public void ProcessMode(LaunchMode newLaunchMode, bool startup)
        {
            // With startup true only the texts and button state are applied, because the
            // constructor has already stored launchMode.
            if (!startup)
            {
                // Choosing the current mode again returns at once, so the clicked flags and green
                // button colours survive.
                if (launchMode == newLaunchMode)
                {
                    return;
                }

                // A real mode change restarts the two-button exit sequence, so both flags and both
                // button colours are reset.
                copySetsClicked = false;
                copyMethClicked = false;
                copyMethCallButton.BackColor = Color.LightGray;
                copySetsButton.BackColor = Color.LightGray;
                launchMode = newLaunchMode;
            }

            // Any mode other than editChkBoxSets, disabled included, gets the add control texts
            // and enables the method button.
            if (newLaunchMode == LaunchMode.editChkBoxSets)
            {
                modeLabel.Text = "Mode: Edit Check Box Sets";
                msgLabel.Text = "STARTED FROM A CODE EDITOR - APPLICATION WILL EXIT AFTER YOU CLICK ON THE 'Copy Check Box Sets To Clipboard' BUTTON BELOW";
                // In edit mode only the sets button is needed, so copySetsButton_Click can exit
                // after one click.
                copyMethCallButton.Enabled = false;
            }
            else
            {
                modeLabel.Text = "Mode: Add Check Box Control";
                msgLabel.Text = "STARTED FROM A CODE EDITOR - APPLICATION WILL EXIT AFTER YOU CLICK ON BOTH COPY TO CLIPBOARD BUTTONS BELOW";
                copyMethCallButton.Enabled = true;
            }
        }

        #endregion
    }
}
