namespace ServerAddIn
{
    partial class More
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button_exitMore = new System.Windows.Forms.Button();
            this.linkLabel_checkForNewVersion = new System.Windows.Forms.LinkLabel();
            this.linkLabel_enableDisableDiagnosticLogging = new System.Windows.Forms.LinkLabel();
            this.linkLabel_about = new System.Windows.Forms.LinkLabel();
            this.linkLabel_copyDiagLogs = new System.Windows.Forms.LinkLabel();
            this.linkLabel_setExcludes = new System.Windows.Forms.LinkLabel();
            this.linkLabel_cpuUsage = new System.Windows.Forms.LinkLabel();
            this.linkLabel_resetAll = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // button_exitMore
            // 
            this.button_exitMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exitMore.Location = new System.Drawing.Point(197, 213);
            this.button_exitMore.Name = "button_exitMore";
            this.button_exitMore.Size = new System.Drawing.Size(75, 23);
            this.button_exitMore.TabIndex = 0;
            this.button_exitMore.Text = "Exit";
            this.button_exitMore.UseVisualStyleBackColor = true;
            this.button_exitMore.Click += new System.EventHandler(this.button_exitMore_Click);
            // 
            // linkLabel_checkForNewVersion
            // 
            this.linkLabel_checkForNewVersion.AutoSize = true;
            this.linkLabel_checkForNewVersion.Location = new System.Drawing.Point(76, 81);
            this.linkLabel_checkForNewVersion.Name = "linkLabel_checkForNewVersion";
            this.linkLabel_checkForNewVersion.Size = new System.Drawing.Size(132, 13);
            this.linkLabel_checkForNewVersion.TabIndex = 3;
            this.linkLabel_checkForNewVersion.TabStop = true;
            this.linkLabel_checkForNewVersion.Text = "Check for software update";
            this.linkLabel_checkForNewVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_checkForNewVersion_LinkClicked);
            // 
            // linkLabel_enableDisableDiagnosticLogging
            // 
            this.linkLabel_enableDisableDiagnosticLogging.AutoSize = true;
            this.linkLabel_enableDisableDiagnosticLogging.Location = new System.Drawing.Point(76, 107);
            this.linkLabel_enableDisableDiagnosticLogging.Name = "linkLabel_enableDisableDiagnosticLogging";
            this.linkLabel_enableDisableDiagnosticLogging.Size = new System.Drawing.Size(128, 13);
            this.linkLabel_enableDisableDiagnosticLogging.TabIndex = 4;
            this.linkLabel_enableDisableDiagnosticLogging.TabStop = true;
            this.linkLabel_enableDisableDiagnosticLogging.Text = "Enable diagnostic logging";
            this.linkLabel_enableDisableDiagnosticLogging.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_enableDisableDiagnosticLogging_LinkClicked);
            // 
            // linkLabel_about
            // 
            this.linkLabel_about.AutoSize = true;
            this.linkLabel_about.Location = new System.Drawing.Point(76, 181);
            this.linkLabel_about.Name = "linkLabel_about";
            this.linkLabel_about.Size = new System.Drawing.Size(35, 13);
            this.linkLabel_about.TabIndex = 6;
            this.linkLabel_about.TabStop = true;
            this.linkLabel_about.Text = "About";
            this.linkLabel_about.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_about_LinkClicked);
            // 
            // linkLabel_copyDiagLogs
            // 
            this.linkLabel_copyDiagLogs.AutoSize = true;
            this.linkLabel_copyDiagLogs.Location = new System.Drawing.Point(76, 131);
            this.linkLabel_copyDiagLogs.Name = "linkLabel_copyDiagLogs";
            this.linkLabel_copyDiagLogs.Size = new System.Drawing.Size(104, 13);
            this.linkLabel_copyDiagLogs.TabIndex = 5;
            this.linkLabel_copyDiagLogs.TabStop = true;
            this.linkLabel_copyDiagLogs.Text = "Copy diagnostic logs";
            this.linkLabel_copyDiagLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_copyDiagLogs_LinkClicked);
            // 
            // linkLabel_setExcludes
            // 
            this.linkLabel_setExcludes.AutoSize = true;
            this.linkLabel_setExcludes.Location = new System.Drawing.Point(76, 56);
            this.linkLabel_setExcludes.Name = "linkLabel_setExcludes";
            this.linkLabel_setExcludes.Size = new System.Drawing.Size(90, 13);
            this.linkLabel_setExcludes.TabIndex = 2;
            this.linkLabel_setExcludes.TabStop = true;
            this.linkLabel_setExcludes.Text = "Set excluded files";
            this.linkLabel_setExcludes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_setExcludes_LinkClicked);
            // 
            // linkLabel_cpuUsage
            // 
            this.linkLabel_cpuUsage.AutoSize = true;
            this.linkLabel_cpuUsage.Location = new System.Drawing.Point(76, 31);
            this.linkLabel_cpuUsage.Name = "linkLabel_cpuUsage";
            this.linkLabel_cpuUsage.Size = new System.Drawing.Size(99, 13);
            this.linkLabel_cpuUsage.TabIndex = 1;
            this.linkLabel_cpuUsage.TabStop = true;
            this.linkLabel_cpuUsage.Text = "Set resource usage";
            this.linkLabel_cpuUsage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_cpuUsage_LinkClicked);
            // 
            // linkLabel_resetAll
            // 
            this.linkLabel_resetAll.AutoSize = true;
            this.linkLabel_resetAll.Location = new System.Drawing.Point(76, 156);
            this.linkLabel_resetAll.Name = "linkLabel_resetAll";
            this.linkLabel_resetAll.Size = new System.Drawing.Size(127, 13);
            this.linkLabel_resetAll.TabIndex = 7;
            this.linkLabel_resetAll.TabStop = true;
            this.linkLabel_resetAll.Text = "Reset all duplicate history";
            this.linkLabel_resetAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_resetAll_LinkClicked);
            // 
            // More
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 248);
            this.ControlBox = false;
            this.Controls.Add(this.linkLabel_resetAll);
            this.Controls.Add(this.linkLabel_cpuUsage);
            this.Controls.Add(this.linkLabel_setExcludes);
            this.Controls.Add(this.linkLabel_copyDiagLogs);
            this.Controls.Add(this.linkLabel_about);
            this.Controls.Add(this.linkLabel_enableDisableDiagnosticLogging);
            this.Controls.Add(this.linkLabel_checkForNewVersion);
            this.Controls.Add(this.button_exitMore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "More";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "More";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_exitMore;
        private System.Windows.Forms.LinkLabel linkLabel_checkForNewVersion;
        private System.Windows.Forms.LinkLabel linkLabel_enableDisableDiagnosticLogging;
        private System.Windows.Forms.LinkLabel linkLabel_about;
        private System.Windows.Forms.LinkLabel linkLabel_copyDiagLogs;
        private System.Windows.Forms.LinkLabel linkLabel_setExcludes;
        private System.Windows.Forms.LinkLabel linkLabel_cpuUsage;
        private System.Windows.Forms.LinkLabel linkLabel_resetAll;
    }
}
