namespace ServerAddIn
{
    partial class ResourceUsage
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
            this.button_exit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_aboveNormal = new System.Windows.Forms.RadioButton();
            this.radioButton_normal = new System.Windows.Forms.RadioButton();
            this.radioButton_belowNormal = new System.Windows.Forms.RadioButton();
            this.radioButton_lowest = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_maxCPU = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_msLimit = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_exit
            // 
            this.button_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_exit.Location = new System.Drawing.Point(256, 255);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 0;
            this.button_exit.Text = "Exit";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_aboveNormal);
            this.groupBox1.Controls.Add(this.radioButton_normal);
            this.groupBox1.Controls.Add(this.radioButton_belowNormal);
            this.groupBox1.Controls.Add(this.radioButton_lowest);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 117);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Worker thread priority";
            // 
            // radioButton_aboveNormal
            // 
            this.radioButton_aboveNormal.AutoSize = true;
            this.radioButton_aboveNormal.Location = new System.Drawing.Point(7, 89);
            this.radioButton_aboveNormal.Name = "radioButton_aboveNormal";
            this.radioButton_aboveNormal.Size = new System.Drawing.Size(90, 17);
            this.radioButton_aboveNormal.TabIndex = 3;
            this.radioButton_aboveNormal.TabStop = true;
            this.radioButton_aboveNormal.Text = "Above normal";
            this.radioButton_aboveNormal.UseVisualStyleBackColor = true;
            // 
            // radioButton_normal
            // 
            this.radioButton_normal.AutoSize = true;
            this.radioButton_normal.Location = new System.Drawing.Point(7, 66);
            this.radioButton_normal.Name = "radioButton_normal";
            this.radioButton_normal.Size = new System.Drawing.Size(58, 17);
            this.radioButton_normal.TabIndex = 2;
            this.radioButton_normal.TabStop = true;
            this.radioButton_normal.Text = "Normal";
            this.radioButton_normal.UseVisualStyleBackColor = true;
            // 
            // radioButton_belowNormal
            // 
            this.radioButton_belowNormal.AutoSize = true;
            this.radioButton_belowNormal.Location = new System.Drawing.Point(7, 43);
            this.radioButton_belowNormal.Name = "radioButton_belowNormal";
            this.radioButton_belowNormal.Size = new System.Drawing.Size(88, 17);
            this.radioButton_belowNormal.TabIndex = 1;
            this.radioButton_belowNormal.TabStop = true;
            this.radioButton_belowNormal.Text = "Below normal";
            this.radioButton_belowNormal.UseVisualStyleBackColor = true;
            // 
            // radioButton_lowest
            // 
            this.radioButton_lowest.AutoSize = true;
            this.radioButton_lowest.Location = new System.Drawing.Point(7, 20);
            this.radioButton_lowest.Name = "radioButton_lowest";
            this.radioButton_lowest.Size = new System.Drawing.Size(59, 17);
            this.radioButton_lowest.TabIndex = 0;
            this.radioButton_lowest.TabStop = true;
            this.radioButton_lowest.Text = "Lowest";
            this.radioButton_lowest.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "%";
            // 
            // textBox_maxCPU
            // 
            this.textBox_maxCPU.Location = new System.Drawing.Point(9, 19);
            this.textBox_maxCPU.Name = "textBox_maxCPU";
            this.textBox_maxCPU.Size = new System.Drawing.Size(29, 20);
            this.textBox_maxCPU.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_maxCPU);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(14, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(317, 48);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Limit maximum CPU usage";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.textBox_msLimit);
            this.groupBox3.Location = new System.Drawing.Point(12, 193);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(319, 48);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hard drive access";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = " milliseconds after flushing database";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Sleep";
            // 
            // textBox_msLimit
            // 
            this.textBox_msLimit.Location = new System.Drawing.Point(44, 19);
            this.textBox_msLimit.Name = "textBox_msLimit";
            this.textBox_msLimit.Size = new System.Drawing.Size(42, 20);
            this.textBox_msLimit.TabIndex = 1;
            // 
            // ResourceUsage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 290);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResourceUsage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resource usage";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_aboveNormal;
        private System.Windows.Forms.RadioButton radioButton_normal;
        private System.Windows.Forms.RadioButton radioButton_belowNormal;
        private System.Windows.Forms.RadioButton radioButton_lowest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_maxCPU;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_msLimit;
    }
}
