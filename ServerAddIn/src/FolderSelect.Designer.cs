namespace ServerAddIn
{
    partial class FolderSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.listBox_watchedFolders = new System.Windows.Forms.ListBox();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_addWatchedFolder = new System.Windows.Forms.Button();
            this.button_removeWatchedFolder = new System.Windows.Forms.Button();
            this.label_pressAdd = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listBox_watchedFolders
            // 
            this.listBox_watchedFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_watchedFolders.FormattingEnabled = true;
            this.listBox_watchedFolders.Location = new System.Drawing.Point(13, 44);
            this.listBox_watchedFolders.Name = "listBox_watchedFolders";
            this.listBox_watchedFolders.Size = new System.Drawing.Size(559, 173);
            this.listBox_watchedFolders.TabIndex = 2;
            this.listBox_watchedFolders.SelectedIndexChanged += new System.EventHandler(this.listBox_watchedFolders_SelectedIndexChanged);
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.Location = new System.Drawing.Point(497, 233);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 0;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_addWatchedFolder
            // 
            this.button_addWatchedFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_addWatchedFolder.Location = new System.Drawing.Point(13, 233);
            this.button_addWatchedFolder.Name = "button_addWatchedFolder";
            this.button_addWatchedFolder.Size = new System.Drawing.Size(75, 23);
            this.button_addWatchedFolder.TabIndex = 3;
            this.button_addWatchedFolder.Text = "Add";
            this.button_addWatchedFolder.UseVisualStyleBackColor = true;
            this.button_addWatchedFolder.Click += new System.EventHandler(this.button_addWatchedFolder_Click);
            // 
            // button_removeWatchedFolder
            // 
            this.button_removeWatchedFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_removeWatchedFolder.Location = new System.Drawing.Point(94, 233);
            this.button_removeWatchedFolder.Name = "button_removeWatchedFolder";
            this.button_removeWatchedFolder.Size = new System.Drawing.Size(75, 23);
            this.button_removeWatchedFolder.TabIndex = 4;
            this.button_removeWatchedFolder.Text = "Remove";
            this.button_removeWatchedFolder.UseVisualStyleBackColor = true;
            this.button_removeWatchedFolder.Click += new System.EventHandler(this.button_removeWatchedFolder_Click);
            // 
            // label_pressAdd
            // 
            this.label_pressAdd.AutoSize = true;
            this.label_pressAdd.Location = new System.Drawing.Point(13, 13);
            this.label_pressAdd.Name = "label_pressAdd";
            this.label_pressAdd.Size = new System.Drawing.Size(396, 13);
            this.label_pressAdd.TabIndex = 1;
            this.label_pressAdd.Text = "Press the Add button to browse for the folders you want to watch for de-duplicatio" +
                "n";
            // 
            // FolderSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 262);
            this.ControlBox = false;
            this.Controls.Add(this.label_pressAdd);
            this.Controls.Add(this.button_removeWatchedFolder);
            this.Controls.Add(this.button_addWatchedFolder);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.listBox_watchedFolders);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "FolderSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Watched Folders";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox_watchedFolders;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Button button_addWatchedFolder;
        private System.Windows.Forms.Button button_removeWatchedFolder;
        private System.Windows.Forms.Label label_pressAdd;
    }
}
