using System;
using System.Collections.Generic;
using Resources;

namespace Torlevel.com.UmbracoPatch.WindowsApp
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btn_getfiles = new System.Windows.Forms.Button();
            this.btn_stopsearch = new System.Windows.Forms.Button();
            this.bgW_scanFiles = new System.ComponentModel.BackgroundWorker();
            this.listview_foundfiles = new System.Windows.Forms.ListView();
            this.ck_ShowInsecureOnly = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslbl_totalfiles_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbl_totalfiles = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbl_failedfiles = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslbl_timeelapsed = new System.Windows.Forms.ToolStripStatusLabel();
            this.folbd_path = new System.Windows.Forms.FolderBrowserDialog();
            this.tbox_folderpath = new System.Windows.Forms.TextBox();
            this.btn_savebrowse = new System.Windows.Forms.Button();
            this.lbl_searchfolder = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openWithExplorerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patchFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ck_SearchFullDisk = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_stopsearch
            // 
            this.btn_stopsearch.Location = new System.Drawing.Point(153, 160);
            this.btn_stopsearch.Margin = new System.Windows.Forms.Padding(2);
            this.btn_stopsearch.Name = StringTable.GetString92();
            this.btn_stopsearch.Size = new System.Drawing.Size(126, 67);
            this.btn_stopsearch.TabIndex = 7;
            this.btn_stopsearch.Text = StringTable.GetString93();
            this.btn_stopsearch.UseVisualStyleBackColor = true;
            this.btn_stopsearch.Click += new System.EventHandler(this.btn_stopsearch_Click);
            // 
            // btn_getfiles
            // 
            this.btn_getfiles.Location = new System.Drawing.Point(12, 160);
            this.btn_getfiles.Margin = new System.Windows.Forms.Padding(2);
            this.btn_getfiles.Name = StringTable.GetString94();
            this.btn_getfiles.Size = new System.Drawing.Size(126, 67);
            this.btn_getfiles.TabIndex = 6;
            this.btn_getfiles.Text = StringTable.GetString95();
            this.btn_getfiles.UseVisualStyleBackColor = true;
            this.btn_getfiles.Click += new System.EventHandler(this.btn_getfiles_Click);
            // 
            // bgW_scanFiles
            // 
            this.bgW_scanFiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.bgW_scanFiles.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.bgW_scanFiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // listview_foundfiles
            // 
            this.listview_foundfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listview_foundfiles.Location = new System.Drawing.Point(12, 247);
            this.listview_foundfiles.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.listview_foundfiles.Name = StringTable.GetString96();
            this.listview_foundfiles.Size = new System.Drawing.Size(1478, 759);
            this.listview_foundfiles.TabIndex = 11;
            this.listview_foundfiles.UseCompatibleStateImageBehavior = false;
            this.listview_foundfiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listview_foundfiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listview_foundfiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // ck_ShowInsecureOnly
            // 
            this.ck_ShowInsecureOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ck_ShowInsecureOnly.AutoSize = true;
            this.ck_ShowInsecureOnly.Enabled = false;
            this.ck_ShowInsecureOnly.Location = new System.Drawing.Point(0, 1567);
            this.ck_ShowInsecureOnly.Name = StringTable.GetString97();
            this.ck_ShowInsecureOnly.Size = new System.Drawing.Size(318, 29);
            this.ck_ShowInsecureOnly.TabIndex = 12;
            this.ck_ShowInsecureOnly.Text = StringTable.GetString98();
            this.ck_ShowInsecureOnly.UseVisualStyleBackColor = true;
            this.ck_ShowInsecureOnly.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslbl_totalfiles_name,
            this.tsslbl_totalfiles,
            this.tsslbl_failedfiles,
            this.tsslbl_timeelapsed});
            this.statusStrip.Location = new System.Drawing.Point(0, 1599);
            this.statusStrip.Name = StringTable.GetString99();
            this.statusStrip.Size = new System.Drawing.Size(1502, 38);
            this.statusStrip.TabIndex = 13;
            this.statusStrip.Text = StringTable.GetString99();
            // 
            // tsslbl_totalfiles_name
            // 
            this.tsslbl_totalfiles_name.AutoSize = false;
            this.tsslbl_totalfiles_name.Name = StringTable.GetString100();
            this.tsslbl_totalfiles_name.Size = new System.Drawing.Size(120, 33);
            this.tsslbl_totalfiles_name.Text = StringTable.GetString101();
            // 
            // tsslbl_totalfiles
            // 
            this.tsslbl_totalfiles.AutoSize = false;
            this.tsslbl_totalfiles.Name = StringTable.GetString102();
            this.tsslbl_totalfiles.Size = new System.Drawing.Size(120, 33);
            this.tsslbl_totalfiles.Text = StringTable.GetString54();
            // 
            // tsslbl_failedfiles
            // 
            this.tsslbl_failedfiles.AutoSize = false;
            this.tsslbl_failedfiles.Name = StringTable.GetString103();
            this.tsslbl_failedfiles.Size = new System.Drawing.Size(160, 33);
            this.tsslbl_failedfiles.Text = StringTable.GetString49();
            // 
            // tsslbl_timeelapsed
            // 
            this.tsslbl_timeelapsed.AutoSize = false;
            this.tsslbl_timeelapsed.Name = StringTable.GetString104();
            this.tsslbl_timeelapsed.Size = new System.Drawing.Size(120, 33);
            this.tsslbl_timeelapsed.Text = StringTable.GetString50();
            // 
            // tbox_folderpath
            // 
            this.tbox_folderpath.Font = new System.Drawing.Font(StringTable.GetString105(), 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbox_folderpath.Location = new System.Drawing.Point(12, 57);
            this.tbox_folderpath.Name = StringTable.GetString106();
            this.tbox_folderpath.Size = new System.Drawing.Size(354, 40);
            this.tbox_folderpath.TabIndex = 15;
            // 
            // btn_savebrowse
            // 
            this.btn_savebrowse.Font = new System.Drawing.Font(StringTable.GetString105(), 10.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_savebrowse.Location = new System.Drawing.Point(386, 57);
            this.btn_savebrowse.Margin = new System.Windows.Forms.Padding(2);
            this.btn_savebrowse.Name = StringTable.GetString107();
            this.btn_savebrowse.Size = new System.Drawing.Size(55, 50);
            this.btn_savebrowse.TabIndex = 16;
            this.btn_savebrowse.Text = StringTable.GetString108();
            this.btn_savebrowse.UseVisualStyleBackColor = true;
            this.btn_savebrowse.Click += new System.EventHandler(this.btn_savebrowse_Click);
            // 
            // lbl_searchfolder
            // 
            this.lbl_searchfolder.AutoSize = true;
            this.lbl_searchfolder.Location = new System.Drawing.Point(12, 27);
            this.lbl_searchfolder.Name = StringTable.GetString109();
            this.lbl_searchfolder.Size = new System.Drawing.Size(159, 25);
            this.lbl_searchfolder.TabIndex = 17;
            this.lbl_searchfolder.Text = StringTable.GetString110();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openWithExplorerToolStripMenuItem,
            this.patchFileToolStripMenuItem});
            this.contextMenuStrip1.Name = StringTable.GetString111();
            this.contextMenuStrip1.Size = new System.Drawing.Size(260, 76);
            // 
            // openWithExplorerToolStripMenuItem
            // 
            this.openWithExplorerToolStripMenuItem.Name = StringTable.GetString112();
            this.openWithExplorerToolStripMenuItem.Size = new System.Drawing.Size(259, 36);
            this.openWithExplorerToolStripMenuItem.Text = StringTable.GetString40();
            this.openWithExplorerToolStripMenuItem.ToolTipText = StringTable.GetString113();
            this.openWithExplorerToolStripMenuItem.Click += new System.EventHandler(this.openWithExplorerToolStripMenuItem_Click);
            // 
            // patchFileToolStripMenuItem
            // 
            this.patchFileToolStripMenuItem.Name = StringTable.GetString114();
            this.patchFileToolStripMenuItem.Size = new System.Drawing.Size(259, 36);
            this.patchFileToolStripMenuItem.Text = StringTable.GetString41();
            this.patchFileToolStripMenuItem.ToolTipText = StringTable.GetString115();
            this.patchFileToolStripMenuItem.Click += new System.EventHandler(this.patchFileToolStripMenuItem_Click);
            // 
            // ck_SearchFullDisk
            // 
            this.ck_SearchFullDisk.AutoSize = true;
            this.ck_SearchFullDisk.Location = new System.Drawing.Point(12, 115);
            this.ck_SearchFullDisk.Name = StringTable.GetString116();
            this.ck_SearchFullDisk.Size = new System.Drawing.Size(248, 29);
            this.ck_SearchFullDisk.TabIndex = 22;
            this.ck_SearchFullDisk.Text = StringTable.GetString117();
            this.ck_SearchFullDisk.UseVisualStyleBackColor = true;
            this.ck_SearchFullDisk.CheckedChanged += new System.EventHandler(this.ck_SearchFullDisk_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::App.LocalizedImages.GetImage02();
            this.pictureBox1.Location = new System.Drawing.Point(674, 3);
            this.pictureBox1.Name = StringTable.GetString118();
            this.pictureBox1.Size = new System.Drawing.Size(678, 223);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1502, 1637);
            this.Controls.Add(this.ck_SearchFullDisk);
            this.Controls.Add(this.ck_ShowInsecureOnly);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_searchfolder);
            this.Controls.Add(this.btn_savebrowse);
            this.Controls.Add(this.tbox_folderpath);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.listview_foundfiles);
            this.Controls.Add(this.btn_stopsearch);
            this.Controls.Add(this.btn_getfiles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString119())));
            this.Name = StringTable.GetString120();
            this.Text = StringTable.GetString121();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_getfiles;
        private System.Windows.Forms.Button btn_stopsearch;
        private System.ComponentModel.BackgroundWorker bgW_scanFiles;
        private System.Windows.Forms.ListView listview_foundfiles;
        private System.Windows.Forms.CheckBox ck_ShowInsecureOnly;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslbl_totalfiles_name;
        private System.Windows.Forms.ToolStripStatusLabel tsslbl_totalfiles;
        private System.Windows.Forms.ToolStripStatusLabel tsslbl_failedfiles;
        private System.Windows.Forms.ToolStripStatusLabel tsslbl_timeelapsed;
        private System.Windows.Forms.FolderBrowserDialog folbd_path;
        private System.Windows.Forms.TextBox tbox_folderpath;
        private System.Windows.Forms.Button btn_savebrowse;
        private System.Windows.Forms.Label lbl_searchfolder;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openWithExplorerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patchFileToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox ck_SearchFullDisk;

        public string FileNameToSearch = StringTable.GetString32();
        public List<FoundFile> foundFiles = new List<FoundFile>();
        private List<string> ErrorList = new List<string>(); 
        private List<string> foundFilesList = new List<string>(); 
        private DateTime startTime = default(DateTime);
        public bool IsAfterPatch = false;
    }
}
