namespace ServerAddIn
{
    partial class login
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
            this.label_registrationInfo = new System.Windows.Forms.Label();
            this.label_email = new System.Windows.Forms.Label();
            this.textBox_email = new System.Windows.Forms.TextBox();
            this.label_orderId = new System.Windows.Forms.Label();
            this.textBox_orderId = new System.Windows.Forms.TextBox();
            this.button_register = new System.Windows.Forms.Button();
            this.button_trial = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_registrationInfo
            // 
            this.label_registrationInfo.Location = new System.Drawing.Point(12, 12);
            this.label_registrationInfo.Name = "label_registrationInfo";
            this.label_registrationInfo.Size = new System.Drawing.Size(360, 30);
            this.label_registrationInfo.TabIndex = 0;
            this.label_registrationInfo.Text = "Registration";
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Location = new System.Drawing.Point(12, 55);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(76, 13);
            this.label_email.TabIndex = 1;
            this.label_email.Text = "E-mail address:";
            // 
            // textBox_email
            // 
            this.textBox_email.Location = new System.Drawing.Point(110, 52);
            this.textBox_email.Name = "textBox_email";
            this.textBox_email.Size = new System.Drawing.Size(262, 20);
            this.textBox_email.TabIndex = 2;
            // 
            // label_orderId
            // 
            this.label_orderId.AutoSize = true;
            this.label_orderId.Location = new System.Drawing.Point(12, 84);
            this.label_orderId.Name = "label_orderId";
            this.label_orderId.Size = new System.Drawing.Size(50, 13);
            this.label_orderId.TabIndex = 3;
            this.label_orderId.Text = "Order ID:";
            // 
            // textBox_orderId
            // 
            this.textBox_orderId.Location = new System.Drawing.Point(110, 81);
            this.textBox_orderId.Name = "textBox_orderId";
            this.textBox_orderId.Size = new System.Drawing.Size(262, 20);
            this.textBox_orderId.TabIndex = 4;
            // 
            // button_register
            // 
            this.button_register.Location = new System.Drawing.Point(166, 117);
            this.button_register.Name = "button_register";
            this.button_register.Size = new System.Drawing.Size(100, 23);
            this.button_register.TabIndex = 5;
            this.button_register.Text = "Register";
            this.button_register.UseVisualStyleBackColor = true;
            this.button_register.Click += new System.EventHandler(this.button_register_Click);
            // 
            // button_trial
            // 
            this.button_trial.Location = new System.Drawing.Point(272, 117);
            this.button_trial.Name = "button_trial";
            this.button_trial.Size = new System.Drawing.Size(100, 23);
            this.button_trial.TabIndex = 6;
            this.button_trial.Text = "Continue trial";
            this.button_trial.UseVisualStyleBackColor = true;
            this.button_trial.Click += new System.EventHandler(this.button_trial_Click);
            // 
            // login
            // 
            this.AcceptButton = this.button_register;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 152);
            this.ControlBox = false;
            this.Controls.Add(this.button_trial);
            this.Controls.Add(this.button_register);
            this.Controls.Add(this.textBox_orderId);
            this.Controls.Add(this.label_orderId);
            this.Controls.Add(this.textBox_email);
            this.Controls.Add(this.label_email);
            this.Controls.Add(this.label_registrationInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate your license";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_registrationInfo;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.TextBox textBox_email;
        private System.Windows.Forms.Label label_orderId;
        private System.Windows.Forms.TextBox textBox_orderId;
        private System.Windows.Forms.Button button_register;
        private System.Windows.Forms.Button button_trial;
    }
}
