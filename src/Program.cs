/*
 * Checks the command-line arguments before opening the main window. With no arguments the form
 * opens straight away. With arguments, it opens only if there is exactly one, naming an existing
 * file called four letters, four digits and ".js". Each rejection shows an error box instead of
 * opening the window, and any exception thrown while the form runs is reported in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace ChkBoxCtrl
{
    static class Program
    {
        public static bool ProcessArgs(string[] args)
        {
            bool ok = false;
            if (args.Length == 1)
            {
                try
                {
                    if (File.Exists(args[0]))
                    {
                        string documentName = Path.GetFileName(args[0]);
                        // The name is lowercased before matching, so "ABCD1234.JS" passes but
                        // "abc1234.js" and "abcd12345.js" fail.
                        if (Regex.Match(documentName.ToLower(), @"^[a-z]{4}\d{4}\.js$").Success)
                            ok = true;
                        else
                            MessageBox.Show(string.Format("  Application launched from an editor file not belonging to a\n  document:\n\n  {0}\n\n  Aborting Launch.", 
                                documentName), "Check Box Control: Argument Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MessageBox.Show("  Application launched with an argument that is not an existing file.\n\n"
                            + "  Aborting Launch.", "Check Box Control: Argument Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch(Exception ex)
                {
                    // Any exception during the file checks blocks launch and shows the full
                    // exception text, including its stack trace.
                    ok = false;
                    MessageBox.Show(ex.ToString());
                }
            }
            else
                MessageBox.Show(string.Format("  Application launched with incorrect number of arguments.\n\n  Expecting 1 but received {0}.\n\n  Aborting Launch.", 
                    args.Length), "Check Box Control: Argument Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return ok;
        }

        /// <summary>
        /// Application entry point.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool okToLaunch = true;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An empty array skips validation and launches, while any other count goes through
            // ProcessArgs, so two arguments abort.
            if (args.Length != 0)
            {
                okToLaunch = ProcessArgs(args);
            }
            try
            {
                // Form1 receives the unchanged args array, which may be empty.
                if (okToLaunch)
                    Application.Run(new Form1(args));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
