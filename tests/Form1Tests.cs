/*
 * Opens a fresh Form1 for each test and drives it the way a user would, reading its private
 * controls through reflection. It builds sites on disk with Sites and points the folder box at
 * them. Each search is awaited by pumping the message loop until the search button is enabled
 * again. Mail is checked by diffing the Maildir folder named by MAILDIR around an action. Patch
 * tests then read back the grid, the files left on disk and the subject of the next mail.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Torlevel.com.UmbracoPatch.WindowsApp;

namespace Tests
{
    /// <summary>
    /// Drives the program's own window, as Program.Main opens it, through its controls.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        Form1 form;
        string insecureCopy;
        string secureCopy;

        [SetUp]
        public void OpenWindow()
        {
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void CloseWindow()
        {
            form.Close();
        }

        /// <summary>
        /// Reads a private instance field of Form1 by name. A misspelt name makes GetField return
        /// null, so the test fails with a NullReferenceException.
        /// </summary>
        T Control<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The program's own text for an entry of its string table.
        /// </summary>
        static string Text(int index)
        {
            // The string table is reached through Form1's assembly, so expected texts come from
            // the same accessors the program uses.
            return (string)typeof(Form1).Assembly.GetType("Resources.StringTable").GetMethod("GetString" + index).Invoke(null, null);
        }

        static void WaitFor(Func<bool> done)
        {
            // The deadline is sixty seconds from the first call. Assert.Less fails the test with
            // "timed out" once it has passed.
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.Less(DateTime.Now, until, "timed out");
                // The wait runs on the UI thread. DoEvents lets the form handle its queued
                // messages, so the condition can become true while the loop is still spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        void Search()
        {
            Button search = Control<Button>("btn_getfiles");
            search.PerformClick();
            // The button being enabled again is what marks the search as finished.
            WaitFor(() => search.Enabled);
        }

        void SearchTwoSites()
        {
            string root = Sites.NewRoot();
            // The insecure site names its target only in httpRuntime and the secure one only in
            // compilation, so each row's target comes from a different element. 1.10.0 against
            // 1.9.8 tests the numeric comparison.
            insecureCopy = Sites.Make(root, "old", form.FileNameToSearch, "1.9.8", Sites.WebConfig("<httpRuntime targetFramework=\"4.7.2\" />", "7.15.3"));
            secureCopy = Sites.Make(root, "new", form.FileNameToSearch, "1.10.0", Sites.WebConfig("<compilation targetFramework=\"4.8\" />", "8.6.0"));
            Control<TextBox>("tbox_folderpath").Text = root;
            Search();
        }

        ListViewItem[] Rows()
        {
            return Control<ListView>("listview_foundfiles").Items.Cast<ListViewItem>().ToArray();
        }

        ListViewItem Row(string path)
        {
            // Single fails the test if the path is missing or listed twice.
            return Rows().Single(row => row.Text == path);
        }

        static string[] Cells(ListViewItem row)
        {
            // The first cell is the item's own text, which is the path.
            return row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray();
        }

        [Test]
        public void SearchListsEveryCopyWithItsVersions()
        {
            SearchTwoSites();

            Assert.AreEqual(2, Rows().Length);
            // Cell order is path, library version, security text, target, CMS DLL version, then
            // config status. Make always copies a 7.15.3 CMS DLL, so the secure row's 7.15.3 in
            // column five against 8.6.0 in column six shows which source feeds which column.
            CollectionAssert.AreEqual(new[] { insecureCopy, "1.9.8", Text(59), "4.7.2", "7.15.3", "7.15.3" }, Cells(Row(insecureCopy)));
            Assert.AreEqual(Color.Red, Row(insecureCopy).ForeColor);
            CollectionAssert.AreEqual(new[] { secureCopy, "1.10.0", Text(60), "4.8", "7.15.3", "8.6.0" }, Cells(Row(secureCopy)));
            Assert.AreNotEqual(Color.Red, Row(secureCopy).ForeColor);
            Assert.AreEqual(Text(53), Control<ToolStripStatusLabel>("tsslbl_totalfiles_name").Text);
            // The count is appended directly to the entry's text: for two rows this gives Text(54)
            // + "2".
            Assert.AreEqual(Text(54) + 2, Control<ToolStripStatusLabel>("tsslbl_totalfiles").Text);
        }

        /// <summary>
        /// Runs the action and returns the one message that it put in the SMTP stand-in's
        /// Maildir, with its HTML body decoded.
        /// </summary>
        static string OneNewMail(Action action)
        {
            // "new" is the Maildir subfolder that holds freshly delivered messages.
            string maildir = Path.Combine(Environment.GetEnvironmentVariable("MAILDIR"), "new");
            string[] before = Directory.GetFiles(maildir);
            action();
            string[] added = Directory.GetFiles(maildir).Except(before).ToArray();
            Assert.AreEqual(1, added.Length);
            string mail = File.ReadAllText(added[0]);
            // The headers end at the first blank line, which the test expects as "\n\n". The rest
            // is a base64 body, decoded as UTF-8.
            int bodyStart = mail.IndexOf("\n\n") + 2;
            return mail.Substring(0, bodyStart) + Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(bodyStart)));
        }

        static string ReportRow(string version, bool secure, string target)
        {
            // Builds the expected fragment for one copy: entry 80, then the version, the security
            // text and the target, each wrapped between entries 81 and 82. Entry 60 marks a secure
            // copy and 59 an insecure one, as in the grid.
            return Text(80) + Text(81) + version + Text(82) + Text(81) + Text(secure ? 60 : 59) + Text(82) + Text(81) + target + Text(82);
        }

        [Test]
        public void SearchMailsAReportOfEveryCopy()
        {
            string mail = OneNewMail(SearchTwoSites);

            StringAssert.Contains("To: " + ConfigurationManager.AppSettings[Text(62)] + "\n", mail);
            // Before any patch, the subject ends with entry 64.
            StringAssert.Contains("Subject: " + Text(63) + Text(64) + "\n", mail);
            StringAssert.Contains(ReportRow("1.9.8", false, "4.7.2"), mail);
            StringAssert.Contains(ReportRow("1.10.0", true, "4.8"), mail);
        }

        [Test]
        public void ApplyPatchReplacesTheCopyAndMarksTheNextMail()
        {
            SearchTwoSites();
            Row(insecureCopy).Selected = true;
            Control<ToolStripMenuItem>("patchFileToolStripMenuItem").PerformClick();

            // Target 4.7.2 selects the 4.7 bundle folder, whose copy has file version 1.9.9, so
            // the row turns secure and loses its red colour.
            CollectionAssert.AreEqual(new[] { insecureCopy, "1.9.9", Text(60), "4.7.2", "7.15.3", "7.15.3" }, Cells(Row(insecureCopy)));
            Assert.AreNotEqual(Color.Red, Row(insecureCopy).ForeColor);
            // The replaced file is kept beside the new one, named after it plus entry 46 and a
            // suffix. The next assert checks that it still holds the old version.
            string[] kept = Directory.GetFiles(Path.GetDirectoryName(insecureCopy), Path.GetFileName(insecureCopy) + Text(46) + "*");
            Assert.AreEqual(1, kept.Length);
            Assert.AreEqual("1.9.8", FileVersionInfo.GetVersionInfo(kept[0]).FileVersion);
            // After a patch, the next search's mail subject ends with entry 65 instead of 64.
            StringAssert.Contains("Subject: " + Text(63) + Text(65) + "\n", OneNewMail(Search));
        }

        /// <summary>
        /// Runs the action while a timer closes every other window that it opens; returns how
        /// many it closed.
        /// </summary>
        int ClosesDialogs(Action action)
        {
            int closed = 0;
            // A Windows Forms timer ticks on the UI thread. It fires while a modal dialog's own
            // message loop is running, which is how a dialog opened inside the action gets closed.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // ToArray takes a snapshot, because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open != form).ToArray())
                {
                    dialog.Close();
                    closed++;
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return closed;
        }

        [Test]
        public void ApplyPatchWithNoBundledCopyKeepsTheFileAndSaysSo()
        {
            string root = Sites.NewRoot();
            // httpRuntime has no targetFramework and there is no compilation element, so the
            // target reads "-" and no bundle folder matches.
            string copy = Sites.Make(root, "site", form.FileNameToSearch, "1.9.8", Sites.WebConfig("<httpRuntime />", "7.15.3"));
            Control<TextBox>("tbox_folderpath").Text = root;
            Search();
            Row(copy).Selected = true;

            Assert.AreEqual(1, ClosesDialogs(Control<ToolStripMenuItem>("patchFileToolStripMenuItem").PerformClick));
            Assert.AreEqual("1.9.8", FileVersionInfo.GetVersionInfo(copy).FileVersion);
            // Only the CMS DLL and the library are left, so no backup copy was made.
            Assert.AreEqual(2, Directory.GetFiles(Path.GetDirectoryName(copy)).Length);
            Assert.AreEqual("1.9.8", Cells(Row(copy))[1]);
            StringAssert.Contains("Subject: " + Text(63) + Text(64) + "\n", OneNewMail(Search));
        }

        [Test]
        public void ApplyPatchOnARowKeptAfterACancelledSearchShowsTheNewVersion()
        {
            SearchTwoSites();
            // The whole-disk search is cancelled at once. The rows from the earlier search stay
            // listed, and patching one of them must still refresh its cells.
            Control<CheckBox>("ck_SearchFullDisk").Checked = true;
            Control<Button>("btn_getfiles").PerformClick();
            Control<Button>("btn_stopsearch").PerformClick();
            WaitFor(() => Control<Button>("btn_getfiles").Enabled);
            Row(insecureCopy).Selected = true;
            Control<ToolStripMenuItem>("patchFileToolStripMenuItem").PerformClick();

            CollectionAssert.AreEqual(new[] { insecureCopy, "1.9.9", Text(60), "4.7.2", "7.15.3", "7.15.3" }, Cells(Row(insecureCopy)));
        }

        [Test]
        public void OpenFileFolderHandsTheRowsFolderToExplorer()
        {
            string explorerFolder = Sites.NewRoot();
            string shown = Path.Combine(explorerFolder, "shown");
            string explorer = Path.Combine(explorerFolder, "explorer.exe");
            // A shell script named explorer.exe, placed first on PATH, records the argument it is
            // given.
            File.WriteAllText(explorer, "#!/bin/sh\necho \"$1\" > " + shown + "\n");
            // chmod makes the script executable so it can be launched from PATH.
            Process.Start("chmod", "+x " + explorer).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", explorerFolder + ":" + path);
            try
            {
                SearchTwoSites();
                Row(secureCopy).Selected = true;
                Control<ToolStripMenuItem>("openWithExplorerToolStripMenuItem").PerformClick();
                // Waiting for the trailing newline ensures that echo has finished writing the file
                // before it is read.
                WaitFor(() => File.Exists(shown) && File.ReadAllText(shown).EndsWith("\n"));
            }
            finally
            {
                // PATH is restored in finally, so later tests don't launch the fake explorer.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.AreEqual(Path.GetDirectoryName(secureCopy) + "\n", File.ReadAllText(shown));
        }

        [Test]
        public void InsecureOnlyHidesSecureRowsUntilUnchecked()
        {
            CheckBox insecureOnly = Control<CheckBox>("ck_ShowInsecureOnly");
            // The filter stays disabled until a search has filled the list.
            Assert.IsFalse(insecureOnly.Enabled);
            SearchTwoSites();
            Assert.IsTrue(insecureOnly.Enabled);

            insecureOnly.Checked = true;
            CollectionAssert.AreEqual(new[] { insecureCopy }, Rows().Select(row => row.Text));
            insecureOnly.Checked = false;
            Assert.AreEqual(2, Rows().Length);
        }

        [Test]
        public void CancelStopsAWholeDiskSearch()
        {
            Button search = Control<Button>("btn_getfiles");
            Control<CheckBox>("ck_SearchFullDisk").Checked = true;
            search.PerformClick();
            Control<Button>("btn_stopsearch").PerformClick();
            WaitFor(() => search.Enabled);

            // A cancelled search leaves entry 52 in the status label, where a completed search
            // shows 53.
            Assert.AreEqual(Text(52), Control<ToolStripStatusLabel>("tsslbl_totalfiles_name").Text);
        }

        [Test]
        public void WholeDiskTurnsThePathBoxOffAndOn()
        {
            CheckBox wholeDisk = Control<CheckBox>("ck_SearchFullDisk");
            wholeDisk.Checked = true;
            Assert.IsFalse(Control<TextBox>("tbox_folderpath").Enabled);
            Assert.IsFalse(Control<Button>("btn_savebrowse").Enabled);
            wholeDisk.Checked = false;
            Assert.IsTrue(Control<TextBox>("tbox_folderpath").Enabled);
            Assert.IsTrue(Control<Button>("btn_savebrowse").Enabled);
        }
    }
}
