namespace ServerAddIn
{
    partial class Resolve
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_parentDupeFilename = new System.Windows.Forms.TextBox();
            this.listBox_childDupeFiles = new System.Windows.Forms.ListBox();
            this.button_exit = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button_hardLink = new System.Windows.Forms.Button();
            this.checkBox_ignoreAll = new System.Windows.Forms.CheckBox();
            this.button_copyToClipboard = new System.Windows.Forms.Button();
            this.button_setOriginal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Original filename:";
            // 
            // textBox_parentDupeFilename
            // 
            this.textBox_parentDupeFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_parentDupeFilename.Location = new System.Drawing.Point(12, 25);
            this.textBox_parentDupeFilename.Name = "textBox_parentDupeFilename";
            this.textBox_parentDupeFilename.ReadOnly = true;
            this.textBox_parentDupeFilename.Size = new System.Drawing.Size(706, 20);
            this.textBox_parentDupeFilename.TabIndex = 1;
            // 
            // listBox_childDupeFiles
            // 
            this.listBox_childDupeFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox_childDupeFiles.FormattingEnabled = true;
            this.listBox_childDupeFiles.HorizontalScrollbar = true;
            this.listBox_childDupeFiles.Location = new System.Drawing.Point(13, 74);
            this.listBox_childDupeFiles.Name = "listBox_childDupeFiles";
            this.listBox_childDupeFiles.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox_childDupeFiles.Size = new System.Drawing.Size(705, 199);
            this.listBox_childDupeFiles.TabIndex = 3;
            this.listBox_childDupeFiles.SelectedIndexChanged += new System.EventHandler(this.listBox_childDupeFiles_SelectedIndexChanged);
            this.listBox_childDupeFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_childDupeFiles_MouseDoubleClick);
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.Location = new System.Drawing.Point(563, 312);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(155, 23);
            this.button_exit.TabIndex = 9;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // button_delete
            // 
            this.button_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_delete.Location = new System.Drawing.Point(13, 312);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(107, 23);
            this.button_delete.TabIndex = 5;
            this.button_delete.Text = "Delete Duplicate";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Duplicate files:";
            // 
            // button_hardLink
            // 
            this.button_hardLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_hardLink.Enabled = false;
            this.button_hardLink.Location = new System.Drawing.Point(126, 312);
            this.button_hardLink.Name = "button_hardLink";
            this.button_hardLink.Size = new System.Drawing.Size(107, 23);
            this.button_hardLink.TabIndex = 6;
            this.button_hardLink.Text = "Create Hard Link";
            this.button_hardLink.UseVisualStyleBackColor = true;
            this.button_hardLink.Click += new System.EventHandler(this.button_hardLink_Click);
            // 
            // checkBox_ignoreAll
            // 
            this.checkBox_ignoreAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_ignoreAll.AutoSize = true;
            this.checkBox_ignoreAll.Location = new System.Drawing.Point(13, 284);
            this.checkBox_ignoreAll.Name = "checkBox_ignoreAll";
            this.checkBox_ignoreAll.Size = new System.Drawing.Size(152, 17);
            this.checkBox_ignoreAll.TabIndex = 4;
            this.checkBox_ignoreAll.Text = "Ignore these duplicate files";
            this.checkBox_ignoreAll.UseVisualStyleBackColor = true;
            this.checkBox_ignoreAll.CheckedChanged += new System.EventHandler(this.checkBox_ignoreAll_CheckedChanged);
            // 
            // button_copyToClipboard
            // 
            this.button_copyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_copyToClipboard.Location = new System.Drawing.Point(402, 312);
            this.button_copyToClipboard.Name = "button_copyToClipboard";
            this.button_copyToClipboard.Size = new System.Drawing.Size(155, 23);
            this.button_copyToClipboard.TabIndex = 8;
            this.button_copyToClipboard.Text = "Copy To Clipboard";
            this.button_copyToClipboard.UseVisualStyleBackColor = true;
            this.button_copyToClipboard.Click += new System.EventHandler(this.button_copyToClipboard_Click);
            // 
            // button_setOriginal
            // 
            this.button_setOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_setOriginal.Enabled = false;
            this.button_setOriginal.Location = new System.Drawing.Point(239, 312);
            this.button_setOriginal.Name = "button_setOriginal";
            this.button_setOriginal.Size = new System.Drawing.Size(107, 23);
            this.button_setOriginal.TabIndex = 7;
            this.button_setOriginal.Text = "Set As Original";
            this.button_setOriginal.UseVisualStyleBackColor = true;
            this.button_setOriginal.Click += new System.EventHandler(this.button_setOriginal_Click);
            // 
            // Resolve
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 347);
            this.ControlBox = false;
            this.Controls.Add(this.button_setOriginal);
            this.Controls.Add(this.button_copyToClipboard);
            this.Controls.Add(this.checkBox_ignoreAll);
            this.Controls.Add(this.button_hardLink);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.listBox_childDupeFiles);
            this.Controls.Add(this.textBox_parentDupeFilename);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(746, 250);
            this.Name = "Resolve";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resolve duplicate files";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_parentDupeFilename;
        private System.Windows.Forms.ListBox listBox_childDupeFiles;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.Button button_delete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_hardLink;
        private System.Windows.Forms.CheckBox checkBox_ignoreAll;
        private System.Windows.Forms.Button button_copyToClipboard;
        private System.Windows.Forms.Button button_setOriginal;
     }
}
