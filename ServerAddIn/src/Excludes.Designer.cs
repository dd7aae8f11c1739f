namespace ServerAddIn
{
    partial class Excludes
    {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.listBox_excludes = new System.Windows.Forms.ListBox();
			this.textBox_exclude = new System.Windows.Forms.TextBox();
			this.button_delete = new System.Windows.Forms.Button();
			this.button_add = new System.Windows.Forms.Button();
			this.button_exit = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBox_maxSizeUnits = new System.Windows.Forms.ComboBox();
			this.textBox_maxSize = new System.Windows.Forms.TextBox();
			this.checkBox_maxSize = new System.Windows.Forms.CheckBox();
			this.comboBox_minSizeUnits = new System.Windows.Forms.ComboBox();
			this.textBox_minSize = new System.Windows.Forms.TextBox();
			this.checkBox_minSize = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBox_excludeArchive = new System.Windows.Forms.CheckBox();
			this.checkBox_excludeReadOnly = new System.Windows.Forms.CheckBox();
			this.checkBox_excludeSystem = new System.Windows.Forms.CheckBox();
			this.checkBox_excludeHidden = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBox_excludes
			// 
			this.listBox_excludes.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
				| System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.listBox_excludes.FormattingEnabled = true;
			this.listBox_excludes.Location = new System.Drawing.Point( 6, 48 );
			this.listBox_excludes.Name = "listBox_excludes";
			this.listBox_excludes.Size = new System.Drawing.Size( 365, 199 );
			this.listBox_excludes.TabIndex = 2;
			this.listBox_excludes.SelectedIndexChanged += new System.EventHandler( this.listBox_excludes_SelectedIndexChanged );
			// 
			// textBox_exclude
			// 
			this.textBox_exclude.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.textBox_exclude.Location = new System.Drawing.Point( 6, 20 );
			this.textBox_exclude.Name = "textBox_exclude";
			this.textBox_exclude.Size = new System.Drawing.Size( 284, 20 );
			this.textBox_exclude.TabIndex = 0;
			// 
			// button_delete
			// 
			this.button_delete.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.button_delete.Location = new System.Drawing.Point( 6, 255 );
			this.button_delete.Name = "button_delete";
			this.button_delete.Size = new System.Drawing.Size( 75, 23 );
			this.button_delete.TabIndex = 3;
			this.button_delete.Text = "Delete";
			this.button_delete.UseVisualStyleBackColor = true;
			this.button_delete.Click += new System.EventHandler( this.button_delete_Click );
			// 
			// button_add
			// 
			this.button_add.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button_add.Location = new System.Drawing.Point( 296, 18 );
			this.button_add.Name = "button_add";
			this.button_add.Size = new System.Drawing.Size( 75, 23 );
			this.button_add.TabIndex = 1;
			this.button_add.Text = "Add";
			this.button_add.UseVisualStyleBackColor = true;
			this.button_add.Click += new System.EventHandler( this.button_add_Click );
			// 
			// button_exit
			// 
			this.button_exit.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.button_exit.Location = new System.Drawing.Point( 315, 517 );
			this.button_exit.Name = "button_exit";
			this.button_exit.Size = new System.Drawing.Size( 75, 23 );
			this.button_exit.TabIndex = 0;
			this.button_exit.Text = "Exit";
			this.button_exit.UseVisualStyleBackColor = true;
			this.button_exit.Click += new System.EventHandler( this.button_exit_Click );
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.textBox_exclude );
			this.groupBox1.Controls.Add( this.listBox_excludes );
			this.groupBox1.Controls.Add( this.button_add );
			this.groupBox1.Controls.Add( this.button_delete );
			this.groupBox1.Location = new System.Drawing.Point( 12, 223 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 378, 288 );
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Exclude by filename and foldername";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.comboBox_maxSizeUnits );
			this.groupBox2.Controls.Add( this.textBox_maxSize );
			this.groupBox2.Controls.Add( this.checkBox_maxSize );
			this.groupBox2.Controls.Add( this.comboBox_minSizeUnits );
			this.groupBox2.Controls.Add( this.textBox_minSize );
			this.groupBox2.Controls.Add( this.checkBox_minSize );
			this.groupBox2.Location = new System.Drawing.Point( 13, 13 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 377, 101 );
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Exclude by filesize";
			// 
			// comboBox_maxSizeUnits
			// 
			this.comboBox_maxSizeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_maxSizeUnits.FormattingEnabled = true;
			this.comboBox_maxSizeUnits.Location = new System.Drawing.Point( 296, 55 );
			this.comboBox_maxSizeUnits.Name = "comboBox_maxSizeUnits";
			this.comboBox_maxSizeUnits.Size = new System.Drawing.Size( 74, 21 );
			this.comboBox_maxSizeUnits.TabIndex = 5;
			// 
			// textBox_maxSize
			// 
			this.textBox_maxSize.Location = new System.Drawing.Point( 195, 55 );
			this.textBox_maxSize.Name = "textBox_maxSize";
			this.textBox_maxSize.Size = new System.Drawing.Size( 100, 20 );
			this.textBox_maxSize.TabIndex = 4;
			// 
			// checkBox_maxSize
			// 
			this.checkBox_maxSize.AutoSize = true;
			this.checkBox_maxSize.Location = new System.Drawing.Point( 11, 56 );
			this.checkBox_maxSize.Name = "checkBox_maxSize";
			this.checkBox_maxSize.Size = new System.Drawing.Size( 167, 17 );
			this.checkBox_maxSize.TabIndex = 3;
			this.checkBox_maxSize.Text = "Exclude files larger or equal to";
			this.checkBox_maxSize.UseVisualStyleBackColor = true;
			// 
			// comboBox_minSizeUnits
			// 
			this.comboBox_minSizeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_minSizeUnits.FormattingEnabled = true;
			this.comboBox_minSizeUnits.Location = new System.Drawing.Point( 296, 32 );
			this.comboBox_minSizeUnits.Name = "comboBox_minSizeUnits";
			this.comboBox_minSizeUnits.Size = new System.Drawing.Size( 74, 21 );
			this.comboBox_minSizeUnits.TabIndex = 2;
			// 
			// textBox_minSize
			// 
			this.textBox_minSize.Location = new System.Drawing.Point( 195, 32 );
			this.textBox_minSize.Name = "textBox_minSize";
			this.textBox_minSize.Size = new System.Drawing.Size( 100, 20 );
			this.textBox_minSize.TabIndex = 1;
			// 
			// checkBox_minSize
			// 
			this.checkBox_minSize.AutoSize = true;
			this.checkBox_minSize.Location = new System.Drawing.Point( 11, 33 );
			this.checkBox_minSize.Name = "checkBox_minSize";
			this.checkBox_minSize.Size = new System.Drawing.Size( 173, 17 );
			this.checkBox_minSize.TabIndex = 0;
			this.checkBox_minSize.Text = "Exclude files smaller or equal to";
			this.checkBox_minSize.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add( this.checkBox_excludeArchive );
			this.groupBox3.Controls.Add( this.checkBox_excludeReadOnly );
			this.groupBox3.Controls.Add( this.checkBox_excludeSystem );
			this.groupBox3.Controls.Add( this.checkBox_excludeHidden );
			this.groupBox3.Location = new System.Drawing.Point( 12, 119 );
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size( 378, 96 );
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Exclude by file attributes";
			// 
			// checkBox_excludeArchive
			// 
			this.checkBox_excludeArchive.AutoSize = true;
			this.checkBox_excludeArchive.Location = new System.Drawing.Point( 195, 55 );
			this.checkBox_excludeArchive.Name = "checkBox_excludeArchive";
			this.checkBox_excludeArchive.Size = new System.Drawing.Size( 150, 17 );
			this.checkBox_excludeArchive.TabIndex = 3;
			this.checkBox_excludeArchive.Text = "Exclude non-archived files";
			this.checkBox_excludeArchive.UseVisualStyleBackColor = true;
			// 
			// checkBox_excludeReadOnly
			// 
			this.checkBox_excludeReadOnly.AutoSize = true;
			this.checkBox_excludeReadOnly.Location = new System.Drawing.Point( 195, 32 );
			this.checkBox_excludeReadOnly.Name = "checkBox_excludeReadOnly";
			this.checkBox_excludeReadOnly.Size = new System.Drawing.Size( 131, 17 );
			this.checkBox_excludeReadOnly.TabIndex = 1;
			this.checkBox_excludeReadOnly.Text = "Exclude read-only files";
			this.checkBox_excludeReadOnly.UseVisualStyleBackColor = true;
			// 
			// checkBox_excludeSystem
			// 
			this.checkBox_excludeSystem.AutoSize = true;
			this.checkBox_excludeSystem.Location = new System.Drawing.Point( 11, 55 );
			this.checkBox_excludeSystem.Name = "checkBox_excludeSystem";
			this.checkBox_excludeSystem.Size = new System.Drawing.Size( 120, 17 );
			this.checkBox_excludeSystem.TabIndex = 2;
			this.checkBox_excludeSystem.Text = "Exclude system files";
			this.checkBox_excludeSystem.UseVisualStyleBackColor = true;
			// 
			// checkBox_excludeHidden
			// 
			this.checkBox_excludeHidden.AutoSize = true;
			this.checkBox_excludeHidden.Location = new System.Drawing.Point( 11, 32 );
			this.checkBox_excludeHidden.Name = "checkBox_excludeHidden";
			this.checkBox_excludeHidden.Size = new System.Drawing.Size( 120, 17 );
			this.checkBox_excludeHidden.TabIndex = 0;
			this.checkBox_excludeHidden.Text = "Exclude hidden files";
			this.checkBox_excludeHidden.UseVisualStyleBackColor = true;
			// 
			// Excludes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 402, 549 );
			this.ControlBox = false;
			this.Controls.Add( this.groupBox3 );
			this.Controls.Add( this.button_exit );
			this.Controls.Add( this.groupBox2 );
			this.Controls.Add( this.groupBox1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Excludes";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Set excluded files";
			this.Load += new System.EventHandler( this.Excludes_Load );
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout( false );
			this.groupBox3.PerformLayout();
			this.ResumeLayout( false );
		}

		private System.Windows.Forms.ListBox listBox_excludes;
		private System.Windows.Forms.TextBox textBox_exclude;
		private System.Windows.Forms.Button button_delete;
		private System.Windows.Forms.Button button_add;
		private System.Windows.Forms.Button button_exit;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox comboBox_maxSizeUnits;
		private System.Windows.Forms.TextBox textBox_maxSize;
		private System.Windows.Forms.CheckBox checkBox_maxSize;
		private System.Windows.Forms.ComboBox comboBox_minSizeUnits;
		private System.Windows.Forms.TextBox textBox_minSize;
		private System.Windows.Forms.CheckBox checkBox_minSize;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBox_excludeArchive;
		private System.Windows.Forms.CheckBox checkBox_excludeReadOnly;
		private System.Windows.Forms.CheckBox checkBox_excludeSystem;
		private System.Windows.Forms.CheckBox checkBox_excludeHidden;
    }
}
