/*
 * Scans one chosen folder, or every drive, for files matching FileNameToSearch on a
 * BackgroundWorker and turns each match into a FoundFile through FileInformation. It shows the
 * results in a six-column list and emails an HTML summary when each scan ends. btn_getfiles_Click
 * clears the three shared lists and starts the worker. DoSearch and the recursive SearchDirectory
 * then append to foundFilesList, foundFiles and ErrorList, and RunWorkerCompleted reads them back
 * to set the status labels and the list. Right-clicking a row selects it and opens a menu that can
 * open its folder or replace the file with a copy from a folder named after its target version,
 * after which IsAfterPatch marks the next email.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using App;
using Resources;

namespace Torlevel.com.UmbracoPatch.WindowsApp
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it replaces the designer's bgW_scanFiles with
            // a new worker; only this new one has WorkerSupportsCancellation, which CancelAsync in
            // btn_stopsearch_Click needs.
            CreateBgWorker();
            this.listview_foundfiles.View = View.Details;
            this.listview_foundfiles.FullRowSelect = true;
            // Columns are added in the order AddItemsInListView fills each row: Path, Version,
            // secure text, TargetVersion, UmbracoVersionDll, UmbracoVersionCfg; changing one order
            // without the other shifts every cell.
            this.listview_foundfiles.Columns.Add(StringTable.GetString33(), 390);
            this.listview_foundfiles.Columns.Add(StringTable.GetString34(), 55, HorizontalAlignment.Center);
            this.listview_foundfiles.Columns.Add(StringTable.GetString35(), 50, HorizontalAlignment.Center);
            this.listview_foundfiles.Columns.Add(StringTable.GetString36(), 85, HorizontalAlignment.Center);
            this.listview_foundfiles.Columns.Add(StringTable.GetString37(), 70, System.Windows.Forms.HorizontalAlignment.Center);
            this.listview_foundfiles.Columns.Add(StringTable.GetString38(), 85, System.Windows.Forms.HorizontalAlignment.Center);

            this.tsslbl_totalfiles_name.Text = StringTable.GetString39();
            System.Windows.Forms.Application.UseWaitCursor = false;

            // The two MenuItems carry the same texts as the designer's open-folder and patch strip
            // items and are routed to ListviewMenuItem_Click and ListviewMenuItem2_Click.
            ContextMenu m = new ContextMenu();
            var menuItem = new MenuItem(StringTable.GetString40());
            var menuItem2 = new MenuItem(StringTable.GetString41());
            menuItem.Click += ListviewMenuItem_Click;
            menuItem2.Click += ListviewMenuItem2_Click;
            m.MenuItems.Add(menuItem);
            m.MenuItems.Add(menuItem2);
        }
        /// <summary>
        /// Opens the selected file's containing folder by passing it to Process.Start with a
        /// StringTable program name; it needs a selected row, since SelectedItems[0] throws when
        /// there is none.
        /// </summary>
        private void ListviewMenuItem_Click(object sender, EventArgs e)
        {
            var path = this.listview_foundfiles.SelectedItems[0].Text;
            string containingFolder = new FileInfo(path).DirectoryName;
            Process.Start(StringTable.GetString42(), containingFolder);
        }
        /// <summary>
        /// Same patch steps as patchFileToolStripMenuItem_Click, but afterwards it rescans
        /// everything by clicking btn_getfiles instead of re-reading one row.
        /// </summary>
        private void ListviewMenuItem2_Click(object sender, EventArgs e)
        {
            var path = this.listview_foundfiles.SelectedItems[0].SubItems[0].Text;
            string containingFolder = new FileInfo(path).DirectoryName;
            string currentDirectory = System.IO.Directory.GetCurrentDirectory();
            string unzipFolderName = StringTable.GetString43();
            string fileName = StringTable.GetString32();
            // Sub-item 3 is the fourth column, TargetVersion, so the source folder is chosen from
            // the target framework text, not from the file version.
            string version = this.listview_foundfiles.SelectedItems[0].SubItems[3].Text;
            string zipFileName = StringTable.GetString2();
            // Worked cases: a one-character value such as 4 becomes 4 plus a StringTable suffix;
            // 4.5 (length 3) and 4.7.2 (length 5) both keep only the first two parts, 4 and 5 or 4
            // and 7, joined by a StringTable separator; length 0 or 2 keeps the initial value.
            if (version.Length == 1)
            {
                zipFileName = version + StringTable.GetString44();
            }
            if (version.Length == 3)
            {
                var parts = version.Split('.');
                zipFileName = parts[0] + StringTable.GetString18() + parts[1];
            }
            if (version.Length > 3)
            {
                var parts = version.Split('.');
                zipFileName = parts[0] + StringTable.GetString18() + parts[1];
            }


            // The target sits in the found file's folder under the StringTable name that
            // FileNameToSearch also starts with.
            string existingFileName = containingFolder + StringTable.GetString45() + fileName;

            // The source path starts from the process's current directory, not the executable's
            // folder, so it depends on where the app was launched.
            string fileToCopy = currentDirectory + StringTable.GetString45() + unzipFolderName + StringTable.GetString45() +
                zipFileName + StringTable.GetString45() + fileName;


            // CopyNewFiles shows its own error; the rescan below runs only when the copy worked.
            if (!CopyNewFiles(existingFileName, fileToCopy))
            {
                return;
            }
            // IsAfterPatch changes the subject of the email that the rescan sends; SendEmail
            // clears it only after a send succeeds.
            IsAfterPatch = true;
            this.btn_getfiles.PerformClick();


        }

        /// <summary>
        /// Renames an existing file to a name with a fresh GUID suffix instead of deleting it, so
        /// the old copy is kept beside the new one and repeated patches never collide. File.Copy is
        /// called without overwrite, which is why the move must come first. On an exception the
        /// old file is moved back, the error is shown and the method returns false.
        /// </summary>
        public bool CopyNewFiles(string filePath,string fileToCopy)
        {
            // Stays null when there was no file to move, which tells the catch block there is
            // nothing to restore.
            string keptFilePath = null;
            try
            {
                if (File.Exists(filePath))
                {
                    Guid id = Guid.NewGuid();
                    keptFilePath = filePath + StringTable.GetString46() + id.ToString();
                    File.Move(filePath, keptFilePath);
                }
                File.Copy(fileToCopy, filePath);
            }
            catch (Exception ex)
            {
                // keptFilePath is assigned before File.Move runs, so if the move itself threw, the
                // original is still at filePath and File.Exists blocks the restore; only a failed
                // copy after a good move puts the old file back.
                if (keptFilePath != null && !File.Exists(filePath))
                {
                    File.Move(keptFilePath, filePath);
                }
                MessageBox.Show(ex.Message);
                return false;
            }
            
            return true;
        }
        /// <summary>
        /// Builds the worker the form actually runs, with all three handlers attached and both
        /// progress reporting and cancellation switched on.
        /// </summary>
        private void CreateBgWorker()
        {
            this.bgW_scanFiles = new System.ComponentModel.BackgroundWorker();

            this.bgW_scanFiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.bgW_scanFiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.bgW_scanFiles.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.bgW_scanFiles.WorkerReportsProgress = true;
            this.bgW_scanFiles.WorkerSupportsCancellation = true;
        }

        private void btn_getfiles_Click(object sender, EventArgs e)
        {
            // A folder path is required only when the full-disk box is unchecked.
            if (this.ck_SearchFullDisk.Checked == false && string.IsNullOrEmpty(this.tbox_folderpath.Text))
            {
                MessageBox.Show(StringTable.GetString47());
                return;
            }
            // Disabling btn_getfiles keeps RunWorkerAsync from being called while the worker is
            // busy, which would throw; RunWorkerCompleted enables it again.
            this.btn_getfiles.Enabled = false;
            this.btn_stopsearch.Enabled = true;
            this.tsslbl_totalfiles.Text = StringTable.GetString48();
            this.tsslbl_failedfiles.Text = StringTable.GetString49();
            this.tsslbl_timeelapsed.Text = StringTable.GetString50();
            this.tsslbl_totalfiles_name.Text = StringTable.GetString51();

            System.Windows.Forms.Application.UseWaitCursor = true;
            // The lists are emptied here, before the worker starts, because DoSearch and
            // SearchDirectory only ever append to them.
            foundFiles.Clear();
            ErrorList.Clear();
            foundFilesList.Clear();
            this.bgW_scanFiles.RunWorkerAsync();
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending; the walk stops doing work at
        /// SearchDirectory's next check, and btn_getfiles stays disabled until RunWorkerCompleted.
        /// </summary>
        private void btn_stopsearch_Click(object sender, EventArgs e)
        {
            this.bgW_scanFiles.CancelAsync();
            this.btn_stopsearch.Enabled = false;
            System.Windows.Forms.Application.UseWaitCursor = false;
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker object that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;

            // Assign the result of the computation
            // to the Result property of the DoWorkEventArgs
            // object. This is will be available to the 
            // RunWorkerCompleted eventhandler.
            e.Result = this.DoSearch(worker, e);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after DoSearch returns or throws. Only a normal finish rebuilds
        /// the list view; after an error or cancel the view keeps its old rows while foundFiles
        /// holds the partial results. Every outcome sends the email and updates the labels.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // First, handle the case where an exception was thrown.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                // Next, handle the case where the user canceled the operation.
                // Note that due to a race condition in the DoWork event handler, the Cancelled
                // flag may not have been set, even though CancelAsync was called.
                this.tsslbl_totalfiles_name.Text = StringTable.GetString52();
            }
            else
            {
                this.tsslbl_totalfiles_name.Text = StringTable.GetString53();
                AddItemsInListView();
            }
            // The send is synchronous on the UI thread, so the form waits until it finishes or
            // hits SendEmail's 10-second timeout.
            SendResultsByEmail();
            // Each scan adds to foundFilesList and foundFiles together, so both counts match;
            // ErrorList holds one message per caught exception, and the elapsed time runs from the
            // startTime DoSearch set.
            this.tsslbl_totalfiles.Text = StringTable.GetString54() + foundFilesList.Count();
            this.tsslbl_failedfiles.Text = StringTable.GetString49() + ErrorList.Count();
            this.tsslbl_timeelapsed.Text = StringTable.GetString50() + (DateTime.Now - startTime).ToString();
            this.btn_getfiles.Enabled = true;
            this.btn_stopsearch.Enabled = false;
            this.ck_ShowInsecureOnly.Enabled = true;
            System.Windows.Forms.Application.UseWaitCursor = false;
        }

        /// <summary>
        /// Runs on the worker thread and walks either every drive from DriveInfo.GetDrives or the
        /// single folder in tbox_folderpath. Its return value 0 becomes e.Result, which
        /// RunWorkerCompleted does not read.
        /// </summary>
        private int DoSearch(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Abort the operation if the user has canceled.
            // Note that a call to CancelAsync may have set 
            // CancellationPending to true just after the
            // last invocation of this method exits, so this 
            // code will not have the opportunity to set the 
            // DoWorkEventArgs.Cancel flag to true. This means
            // that RunWorkerCompletedEventArgs.Cancelled will
            // not be set to true in your RunWorkerCompleted
            // event handler. This is a race condition.

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                // startTime is set only when a search actually begins; RunWorkerCompleted
                // subtracts it from DateTime.Now for the elapsed label.
                startTime = DateTime.Now;
                try
                {
                    if (this.ck_SearchFullDisk.Checked)
                    {
                        DriveInfo[] allDrives = DriveInfo.GetDrives();

                        foreach (DriveInfo drive in allDrives)
                        {
                            // Each drive has its own try, so an exception from one drive is logged
                            // to ErrorList and the remaining drives are still searched.
                            try
                            {
                                System.IO.DirectoryInfo disk = new System.IO.DirectoryInfo(drive.Name);
                                SearchDirectory(disk, worker, e);
                            }
                            catch (Exception ex)
                            {
                                ErrorList.Add(ex.Message);
                            }

                        }
                    }
                    else
                    {
                        string folderpath = this.tbox_folderpath.Text;
                        System.IO.DirectoryInfo disk = new System.IO.DirectoryInfo(folderpath);
                        SearchDirectory(disk, worker, e);
                    }
                }
                catch (Exception ex)
                {

                    ErrorList.Add(ex.Message);
                }

            }
            return 0;
        }
        /// <summary>
        /// Depth-first recursive walk: files in d that match FileNameToSearch are handled first,
        /// then each subdirectory gets a nested call. An exception, such as a denied listing, ends
        /// the work only for d and its unvisited subdirectories, because every nested call has its
        /// own catch, so siblings and parents carry on.
        /// </summary>
        private void SearchDirectory(System.IO.DirectoryInfo d, BackgroundWorker worker, DoWorkEventArgs e)
        {
            try
            {
                System.IO.FileInfo[] Files = d.GetFiles(FileNameToSearch);
                foreach (System.IO.FileInfo file in Files)
                {
                    // Once cancellation is pending, each remaining file and subdirectory is passed
                    // over instead of processed, so the recursion unwinds without further I/O;
                    // e.Cancel set here makes RunWorkerCompleted see Cancelled.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // A match whose lowercased full path contains either StringTable string is
                        // dropped. Both lists are appended together.
                        if (!file.FullName.ToLower().Contains(StringTable.GetString55()) && !file.FullName.ToLower().Contains(StringTable.GetString56()))
                        {
                            foundFilesList.Add(file.FullName);
                            AddFileInList(file.FullName);
                        }
                    }
                }
                System.IO.DirectoryInfo[] subDirs = d.GetDirectories();
                foreach (System.IO.DirectoryInfo dir in subDirs)
                {
                    // Directories are skipped by an exact, case-sensitive name match or a
                    // case-sensitive substring of the full path, unlike the lowercased file filter
                    // above.
                    if (dir.Name == StringTable.GetString57() || dir.FullName.Contains(StringTable.GetString58()))
                    {
                        continue;
                    }
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        SearchDirectory(dir, worker, e);
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception raised while cancellation is pending is treated as part of stopping
                // and is not logged.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    ErrorList.Add(ex.Message);
                }

            }



        }
        /// <summary>
        /// Asks FileInformation for the file version, whether that version is secure, the
        /// configured target framework and the two Umbraco versions, then appends the entry. Id is
        /// 1-based in insertion order, so the fifth file added gets 5. Called from the worker
        /// thread during a scan and from RefreshFoundFile on the UI thread.
        /// </summary>
        public void AddFileInList(string filePath)
        {
            FileInformation fileInformation = new FileInformation();
            FoundFile ff = new FoundFile();
            ff.Path = filePath;
            ff.Version = fileInformation.GetFileVersion(filePath);
            ff.Secure = fileInformation.IsSecureVersion(ff.Version);
            ff.TargetVersion = fileInformation.getTargetFrameworkVersionFromConfig(filePath);
            ff.UmbracoVersionDll = fileInformation.GetUmbracoVersion(filePath);
            ff.UmbracoVersionCfg = fileInformation.GetUmbracoVersionFromConfig(filePath);
            ff.HasError = false;
            ff.ErrorMessage = string.Empty;
            ff.Id = foundFiles.Count + 1;
            foundFiles.Add(ff);
        }
        /// <summary>
        /// Rebuilds the whole view from foundFiles on every call, so the current filter always
        /// applies; with ck_ShowInsecureOnly checked, secure entries are left out, and any shown
        /// insecure entry is drawn in red.
        /// </summary>
        public void AddItemsInListView()
        {
            listview_foundfiles.Items.Clear();

            foreach (var ff in foundFiles)
            {
                if (ck_ShowInsecureOnly.Checked)
                {
                    if (ff.Secure)
                    {
                        continue;
                    }
                }
                string[] col = new string[]{ff.Path,ff.Version, 
                    ff.Secure ?  StringTable.GetString60() :  StringTable.GetString59(), 
                    ff.TargetVersion,  ff.UmbracoVersionDll,ff.UmbracoVersionCfg};

                ListViewItem itm = new ListViewItem(col);
                if (!ff.Secure)
                {
                    itm.ForeColor = System.Drawing.Color.Red;
                }
                listview_foundfiles.Items.Add(itm);
            }
        }


        /// <summary>
        /// The filter box stays disabled until the first scan completes; toggling it only
        /// re-renders foundFiles, without rescanning.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            AddItemsInListView();
        }

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            var path = this.listview_foundfiles.SelectedItems[0].Text;
        }

        /// <summary>
        /// Fills the folder box only when the dialog returns OK; cancelling the dialog keeps the
        /// old path.
        /// </summary>
        private void btn_savebrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = folbd_path.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.tbox_folderpath.Text = folbd_path.SelectedPath;
            }            
        }
        private void btn_patch_Click(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Builds an HTML body from StringTable fragments, the current time and one group of
        /// fragments per foundFiles entry holding its version, secure text, target version and both
        /// Umbraco versions; the path itself is not written. Sender and recipient come from
        /// appSettings, and IsAfterPatch picks the subject suffix.
        /// </summary>
        public void SendResultsByEmail()
        {
            string emailFrom = System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString61()];
            string emailTo = System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString62()];
            string subject = StringTable.GetString63() + ( this.IsAfterPatch ?  StringTable.GetString65() : StringTable.GetString64());

            string content = StringTable.GetString2();

            StringBuilder sb = new StringBuilder();
            sb.Append(StringTable.GetString66());
            sb.Append(StringTable.GetString67());
            sb.Append(StringTable.GetString68());
            sb.Append(StringTable.GetString69());
            sb.Append(StringTable.GetString70() + DateTime.Now.ToString() + StringTable.GetString71());
            sb.Append(StringTable.GetString69());
            sb.Append(StringTable.GetString68());
            sb.Append(StringTable.GetString72());
            sb.Append(StringTable.GetString73());
            sb.Append(StringTable.GetString74());
            sb.Append(StringTable.GetString75());
            sb.Append(StringTable.GetString76());
            sb.Append(StringTable.GetString77());
            sb.Append(StringTable.GetString78());
            sb.Append(StringTable.GetString79());
            if (foundFiles.Count() > 0)
            {
                foreach (var eachitem in foundFiles)
                {
                    sb.Append(StringTable.GetString80());
                    sb.Append(StringTable.GetString81() + eachitem.Version + StringTable.GetString82());
                    sb.Append(StringTable.GetString81() + (eachitem.Secure ? StringTable.GetString60() : StringTable.GetString59()) + StringTable.GetString82());
                    sb.Append(StringTable.GetString81() + eachitem.TargetVersion + StringTable.GetString82());
                    sb.Append(StringTable.GetString81() + eachitem.UmbracoVersionDll + StringTable.GetString82());
                    sb.Append(StringTable.GetString81() + eachitem.UmbracoVersionCfg + StringTable.GetString82());
                    sb.Append(StringTable.GetString83());
                }
            }
            sb.Append(StringTable.GetString84());
            sb.Append(StringTable.GetString85());
            sb.Append(StringTable.GetString86());

            content = sb.ToString();
            SendEmail(emailFrom, emailTo, subject, content);
        }
        /// <summary>
        /// Sends through SmtpClient with SSL, a 10000 ms timeout and credentials from appSettings.
        /// The port goes through Convert.ToInt16, so a missing key gives 0, which the Port setter
        /// rejects, and a value above 32767 throws; every exception is swallowed with no message.
        /// IsAfterPatch is cleared only after a successful Send, so after a failed send the next
        /// email still uses the after-patch subject.
        /// </summary>
        public void SendEmail(string emailFrom, string emailTo, string subject, string content)
        {
            try
            {
                SmtpClient smtpClient = new SmtpClient();
                smtpClient.Port = Convert.ToInt16(System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString87()]);
                smtpClient.Host = System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString88()];
                smtpClient.EnableSsl = true;
                smtpClient.Timeout = 10000;
                smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                smtpClient.UseDefaultCredentials = false;
                string username = System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString89()];
                string password = System.Configuration.ConfigurationManager.AppSettings[StringTable.GetString90()];
                smtpClient.Credentials = new System.Net.NetworkCredential(username, password);
                MailMessage mail = new MailMessage(emailFrom, emailTo, subject, content);
                mail.BodyEncoding = UTF8Encoding.UTF8;
                mail.IsBodyHtml = true;
                mail.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                smtpClient.Send(mail);
                if (IsAfterPatch)
                    IsAfterPatch = false;
            }
            catch (Exception)
            {


            }
        }

        private void btn_umbracopatch_Click(object sender, EventArgs e)
        {
            // Each call opens a new modeless AboutForm.
            AboutForm aboutForm = new AboutForm();
            aboutForm.Show();
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        /// <summary>
        /// A right-click selects the row under the pointer before showing contextMenuStrip1, so the
        /// menu handlers find a row in SelectedItems; a right-click on empty space shows no menu.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem item = listview_foundfiles.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    item.Selected = true;
                    contextMenuStrip1.Show(listview_foundfiles, e.Location);
                }
            }
        }

        /// <summary>
        /// Same steps as ListviewMenuItem_Click, reached through the designer's strip item.
        /// </summary>
        private void openWithExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var path = this.listview_foundfiles.SelectedItems[0].Text;
            string containingFolder = new FileInfo(path).DirectoryName;
            Process.Start(StringTable.GetString42(), containingFolder);
        }

        /// <summary>
        /// Replaces the file as ListviewMenuItem2_Click does, then re-reads only that row through
        /// RefreshFoundFile instead of rescanning. No email is sent now; the next finished scan
        /// sends one, with the after-patch subject.
        /// </summary>
        private void patchFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var path = this.listview_foundfiles.SelectedItems[0].SubItems[0].Text;
            string containingFolder = new FileInfo(path).DirectoryName;
            string currentDirectory = System.IO.Directory.GetCurrentDirectory();
            string unzipFolderName = StringTable.GetString43();
            string fileName = StringTable.GetString32();
            string version = this.listview_foundfiles.SelectedItems[0].SubItems[3].Text;
            string zipFileName = StringTable.GetString2();
            if (version.Length == 1)
            {
                zipFileName = version + StringTable.GetString44();
            }
            if (version.Length == 3)
            {
                var parts = version.Split('.');
                zipFileName = parts[0] + StringTable.GetString18() + parts[1];
            }
            if (version.Length > 3)
            {
                var parts = version.Split('.');
                zipFileName = parts[0] + StringTable.GetString18() + parts[1];
            }


            string existingFileName = containingFolder + StringTable.GetString45() + fileName;

            string fileToCopy = currentDirectory + StringTable.GetString45() + unzipFolderName + StringTable.GetString45() +
                zipFileName + StringTable.GetString45() + fileName;


            if (!CopyNewFiles(existingFileName, fileToCopy))
            {
                return;
            }
            IsAfterPatch = true;
            RefreshFoundFile(path);
        }

        private void RefreshFoundFile(string filePath)
        {
            // Matches by exact path string; a row kept from an earlier search, after a cancelled
            // one refilled foundFiles, has no entry and is added as a new one.
            FoundFile ff = foundFiles.Where(f => f.Path == filePath).FirstOrDefault();
            if (ff == null)
            {
                AddFileInList(filePath);
                AddItemsInListView();
                return;
            }
            // Path and Id are kept; every value taken from the file is read again, because the
            // copy replaced the file.
            FileInformation fileInformation = new FileInformation();
            ff.Version = fileInformation.GetFileVersion(filePath);
            ff.Secure = fileInformation.IsSecureVersion(ff.Version);
            ff.TargetVersion = fileInformation.getTargetFrameworkVersionFromConfig(filePath);
            ff.UmbracoVersionDll = fileInformation.GetUmbracoVersion(filePath);
            ff.UmbracoVersionCfg = fileInformation.GetUmbracoVersionFromConfig(filePath);
            AddItemsInListView();
        }

        private void listView1_MouseDoubleClick_1(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.Show();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Passes a StringTable string with the running assembly's version appended to
            // Process.Start, leaving the shell to open it.
            var version = Assembly.GetExecutingAssembly().GetName().Version;

            System.Diagnostics.Process.Start(StringTable.GetString91() + version);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Cursor.Current is also set on enter and mouse-up; the designer already gives the
            // picture box a hand Cursor.
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void ck_SearchFullDisk_CheckedChanged(object sender, EventArgs e)
        {
            // Full-disk mode disables the folder box and browse button, matching
            // btn_getfiles_Click, which then skips its empty-path check.
            if (this.ck_SearchFullDisk.Checked)
            {
                this.tbox_folderpath.Enabled = false;
                this.btn_savebrowse.Enabled = false;
            }
            else
            {
                this.tbox_folderpath.Enabled = true;
                this.btn_savebrowse.Enabled = true;
            }
        }
        
    }

}
