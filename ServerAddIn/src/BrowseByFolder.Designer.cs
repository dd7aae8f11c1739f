namespace ServerAddIn
{
    partial class BrowseByFolder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer_folders;
        private System.Windows.Forms.TreeView treeView_folders;
        private System.Windows.Forms.ListView listView_files;
        private System.Windows.Forms.ColumnHeader columnHeader_filename;
        private System.Windows.Forms.ColumnHeader columnHeader_filesize;
        private System.Windows.Forms.ListView listView_assocaitedFiles;
        private System.Windows.Forms.ColumnHeader columnHeader_assocatedFilename;
        private System.Windows.Forms.ColumnHeader columnHeader_assocatedIsOriginal;
        private System.Windows.Forms.ColumnHeader columnHeader_assocatedhardlinked;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Button button_deleteDupe;
        private System.Windows.Forms.Button button_hardLinkDupe;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_duplicateFileSelect;
        private System.Windows.Forms.Button button_copySelectedToClipboard;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer_folders = new System.Windows.Forms.SplitContainer();
            this.treeView_folders = new System.Windows.Forms.TreeView();
            this.listView_files = new System.Windows.Forms.ListView();
            this.columnHeader_filename = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_filesize = new System.Windows.Forms.ColumnHeader();
            this.listView_assocaitedFiles = new System.Windows.Forms.ListView();
            this.columnHeader_assocatedFilename = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_assocatedIsOriginal = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_assocatedhardlinked = new System.Windows.Forms.ColumnHeader();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_deleteDupe = new System.Windows.Forms.Button();
            this.button_hardLinkDupe = new System.Windows.Forms.Button();
            this.contextMenuStrip_duplicateFileSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button_copySelectedToClipboard = new System.Windows.Forms.Button();
            this.splitContainer_folders.Panel1.SuspendLayout();
            this.splitContainer_folders.Panel2.SuspendLayout();
            this.splitContainer_folders.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_folders
            // 
            this.splitContainer_folders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_folders.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_folders.Name = "splitContainer_folders";
            // 
            // splitContainer_folders.Panel1
            // 
            this.splitContainer_folders.Panel1.Controls.Add(this.treeView_folders);
            // 
            // splitContainer_folders.Panel2
            // 
            this.splitContainer_folders.Panel2.Controls.Add(this.listView_files);
            this.splitContainer_folders.Size = new System.Drawing.Size(815, 211);
            this.splitContainer_folders.SplitterDistance = 270;
            this.splitContainer_folders.TabIndex = 0;
            // 
            // treeView_folders
            // 
            this.treeView_folders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_folders.Location = new System.Drawing.Point(0, 0);
            this.treeView_folders.Name = "treeView_folders";
            this.treeView_folders.Size = new System.Drawing.Size(270, 211);
            this.treeView_folders.TabIndex = 0;
            this.treeView_folders.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_folders_BeforeExpand);
            this.treeView_folders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_folders_AfterSelect);
            // 
            // listView_files
            // 
            this.listView_files.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_filename,
            this.columnHeader_filesize});
            this.listView_files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_files.FullRowSelect = true;
            this.listView_files.Location = new System.Drawing.Point(0, 0);
            this.listView_files.MultiSelect = false;
            this.listView_files.Name = "listView_files";
            this.listView_files.Size = new System.Drawing.Size(541, 211);
            this.listView_files.TabIndex = 0;
            this.listView_files.UseCompatibleStateImageBehavior = false;
            this.listView_files.View = System.Windows.Forms.View.Details;
            this.listView_files.SelectedIndexChanged += new System.EventHandler(this.listView_files_SelectedIndexChanged);
            // 
            // columnHeader_filename
            // 
            this.columnHeader_filename.Text = "Filename";
            this.columnHeader_filename.Width = 365;
            // 
            // columnHeader_filesize
            // 
            this.columnHeader_filesize.Text = "Filesize";
            this.columnHeader_filesize.Width = 121;
            // 
            // listView_assocaitedFiles
            // 
            this.listView_assocaitedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_assocaitedFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_assocatedFilename,
            this.columnHeader_assocatedIsOriginal,
            this.columnHeader_assocatedhardlinked});
            this.listView_assocaitedFiles.FullRowSelect = true;
            this.listView_assocaitedFiles.Location = new System.Drawing.Point(0, 218);
            this.listView_assocaitedFiles.Name = "listView_assocaitedFiles";
            this.listView_assocaitedFiles.Size = new System.Drawing.Size(815, 122);
            this.listView_assocaitedFiles.TabIndex = 0;
            this.listView_assocaitedFiles.UseCompatibleStateImageBehavior = false;
            this.listView_assocaitedFiles.View = System.Windows.Forms.View.Details;
            this.listView_assocaitedFiles.SelectedIndexChanged += new System.EventHandler(this.listView_assocaitedFiles_SelectedIndexChanged);
            this.listView_assocaitedFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView_assocaitedFiles_MouseClick);
            // 
            // columnHeader_assocatedFilename
            // 
            this.columnHeader_assocatedFilename.Text = "Duplicate filename";
            this.columnHeader_assocatedFilename.Width = 590;
            // 
            // columnHeader_assocatedIsOriginal
            // 
            this.columnHeader_assocatedIsOriginal.Text = "Is original";
            this.columnHeader_assocatedIsOriginal.Width = 81;
            // 
            // columnHeader_assocatedhardlinked
            // 
            this.columnHeader_assocatedhardlinked.Text = "Hard linked";
            this.columnHeader_assocatedhardlinked.Width = 98;
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.Location = new System.Drawing.Point(728, 357);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 4;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_deleteDupe
            // 
            this.button_deleteDupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_deleteDupe.Location = new System.Drawing.Point(12, 357);
            this.button_deleteDupe.Name = "button_deleteDupe";
            this.button_deleteDupe.Size = new System.Drawing.Size(162, 23);
            this.button_deleteDupe.TabIndex = 1;
            this.button_deleteDupe.Text = "Delete";
            this.button_deleteDupe.UseVisualStyleBackColor = true;
            this.button_deleteDupe.Click += new System.EventHandler(this.button_deleteDupe_Click);
            // 
            // button_hardLinkDupe
            // 
            this.button_hardLinkDupe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_hardLinkDupe.Location = new System.Drawing.Point(180, 357);
            this.button_hardLinkDupe.Name = "button_hardLinkDupe";
            this.button_hardLinkDupe.Size = new System.Drawing.Size(162, 23);
            this.button_hardLinkDupe.TabIndex = 2;
            this.button_hardLinkDupe.Text = "Hard Link";
            this.button_hardLinkDupe.UseVisualStyleBackColor = true;
            this.button_hardLinkDupe.Click += new System.EventHandler(this.button_hardLinkDupe_Click);
            // 
            // contextMenuStrip_duplicateFileSelect
            // 
            this.contextMenuStrip_duplicateFileSelect.Name = "contextMenuStrip_duplicateFileSelect";
            this.contextMenuStrip_duplicateFileSelect.Size = new System.Drawing.Size(61, 4);
            // 
            // button_copySelectedToClipboard
            // 
            this.button_copySelectedToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_copySelectedToClipboard.Location = new System.Drawing.Point(348, 357);
            this.button_copySelectedToClipboard.Name = "button_copySelectedToClipboard";
            this.button_copySelectedToClipboard.Size = new System.Drawing.Size(162, 23);
            this.button_copySelectedToClipboard.TabIndex = 3;
            this.button_copySelectedToClipboard.Text = "Copy To Clipboard";
            this.button_copySelectedToClipboard.UseVisualStyleBackColor = true;
            this.button_copySelectedToClipboard.Click += new System.EventHandler(this.button_copySelectedToClipboard_Click);
            // 
            // BrowseByFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 392);
            this.ControlBox = false;
            this.Controls.Add(this.button_copySelectedToClipboard);
            this.Controls.Add(this.button_hardLinkDupe);
            this.Controls.Add(this.button_deleteDupe);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.listView_assocaitedFiles);
            this.Controls.Add(this.splitContainer_folders);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(716, 388);
            this.Name = "BrowseByFolder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Browse by folder";
            this.Load += new System.EventHandler(this.BrowseByFolder_Load);
            this.splitContainer_folders.Panel1.ResumeLayout(false);
            this.splitContainer_folders.Panel2.ResumeLayout(false);
            this.splitContainer_folders.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
