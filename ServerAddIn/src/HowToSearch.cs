/*
 * Asks the user how to pick which duplicate files to view, and returns the choice through accessor
 * methods after the form closes. Every radio-button change goes through updateRadioButtonStates.
 * That method enables the matching input controls and records the search string and the
 * folder-browse flag. Next reads the controls once more, marks the result valid and closes, while
 * Exit closes without marking it. Callers should check IsValid before reading BrowseByFolder or
 * SearchString.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

namespace ServerAddIn
{
	/// <summary>
	/// Summary description for HowToSearch.
	/// </summary>
	public class HowToSearch : System.Windows.Forms.Form
	{

		private TabExtender _Parent;
		/// <summary>
		/// Stays false unless the user leaves through Next, so closing with Exit reports no choice.
		/// </summary>
		private bool mbIsValid = false;
		private bool mbBrowseByFolder = false;
		/// <summary>
		/// Holds the folder path or file name text for the chosen mode, or an empty string when all
		/// duplicates or folder browsing is chosen.
		/// </summary>
		private String mSearchString = "";
		#region Designer Variables
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton_ViewAllDupes;
		private System.Windows.Forms.RadioButton radioButton_viewSpecificFolder;
		private System.Windows.Forms.RadioButton radioButton_viewFileType;
		private System.Windows.Forms.TextBox textBox_foldername;
		private System.Windows.Forms.TextBox textBox_filename;
		private System.Windows.Forms.Button button_browseFolder;
		private System.Windows.Forms.Button button_next;
		private System.Windows.Forms.Button button_exit;
		private System.Windows.Forms.RadioButton radioButton_browseByFolder;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		public HowToSearch(TabExtender Parent)
		{
			//
			// Required for Windows Form Designer support
			//
			_Parent = Parent;
			// The controls must exist before the resource strings below replace the captions set
			// in the designer.
			InitializeComponent();
			this.Text = Resources.str_batch_view;
			label1.Text = Resources.str_which_dupes_to_view;
			radioButton_ViewAllDupes.Text = Resources.str_view_all_dupes;
			radioButton_browseByFolder.Text = Resources.str_browse_by_folder;
			radioButton_viewSpecificFolder.Text = Resources.str_view_dupes_in_folder;
			button_browseFolder.Text = Resources.str_browse;
			radioButton_viewFileType.Text = Resources.str_view_dupes_by_filename;
			button_next.Text = Resources.str_next;
			button_exit.Text = Resources.str_exit;
		}

		public bool IsValid()
		{
			return mbIsValid;
		}

		public bool BrowseByFolder()
		{
			return this.mbBrowseByFolder;
		}
		public String SearchString()
		{
			return mSearchString;
		}

		private void HowToSearch_Load(object sender, System.EventArgs e)
		{
			radioButton_browseByFolder.Checked = true;
			updateRadioButtonStates();
		}

		private void button_exit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void button_next_Click(object sender, System.EventArgs e)
		{
			// No change handler is wired to the file name box in InitializeComponent, so its typed
			// text is captured only here or when a radio button changes.
			updateRadioButtonStates();
			mbIsValid = true;
			Close();
		}

		void updateRadioButtonStates()
		{
			// Cleared first so that only the browse-by-folder branch leaves it true.
			mbBrowseByFolder = false;
			if( radioButton_ViewAllDupes.Checked)
			{
				mSearchString = "";
				button_browseFolder.Enabled = false;
				textBox_filename.Enabled = false;
			}

			// This check is not chained to the one above. Radio buttons in one container are
			// exclusive, so when all duplicates is checked, none of the branches below runs.
			if (radioButton_browseByFolder.Checked)
			{
				mSearchString = "";
				button_browseFolder.Enabled = false;
				textBox_filename.Enabled = false;
				this.mbBrowseByFolder = true;
			}
			else if( radioButton_viewSpecificFolder.Checked)
			{
				// The folder box is read-only, so this path comes only from
				// button_browseFolder_Click.
				mSearchString = textBox_foldername.Text;
				button_browseFolder.Enabled = true;
				textBox_filename.Enabled = false;
			}
			else if( radioButton_viewFileType.Checked)
			{
				mSearchString = textBox_filename.Text;
				button_browseFolder.Enabled = false;
				textBox_filename.Enabled = true;
			}
		}

		private void radioButton_ViewAllDupes_CheckedChanged(object sender, System.EventArgs e)
		{
			updateRadioButtonStates();
		}

		private void radioButton_viewSpecificFolder_CheckedChanged(object sender, System.EventArgs e)
		{
			updateRadioButtonStates();
		}

		private void radioButton_viewFileType_CheckedChanged(object sender, System.EventArgs e)
		{
			updateRadioButtonStates();
			// Moves the caret into the file name box so the pattern can be typed straight away.
			this.textBox_filename.Focus();
		}

		private void button_browseFolder_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog dlg = new FolderBrowserDialog();
			DialogResult result = dlg.ShowDialog();
			if( result == DialogResult.OK)
			{
				// A cancelled folder dialog leaves the previous folder text unchanged.
				textBox_foldername.Text = dlg.SelectedPath;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton_ViewAllDupes = new System.Windows.Forms.RadioButton();
			this.radioButton_viewSpecificFolder = new System.Windows.Forms.RadioButton();
			this.radioButton_viewFileType = new System.Windows.Forms.RadioButton();
			this.textBox_foldername = new System.Windows.Forms.TextBox();
			this.textBox_filename = new System.Windows.Forms.TextBox();
			this.button_browseFolder = new System.Windows.Forms.Button();
			this.button_next = new System.Windows.Forms.Button();
			this.button_exit = new System.Windows.Forms.Button();
			this.radioButton_browseByFolder = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 12, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 218, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Which duplicate files would you like to view?";
			// 
			// radioButton_ViewAllDupes
			// 
			this.radioButton_ViewAllDupes.AutoSize = true;
			this.radioButton_ViewAllDupes.Location = new System.Drawing.Point( 15, 83);
			this.radioButton_ViewAllDupes.Name = "radioButton_ViewAllDupes";
			this.radioButton_ViewAllDupes.Size = new System.Drawing.Size( 128, 17);
			this.radioButton_ViewAllDupes.TabIndex = 2;
			this.radioButton_ViewAllDupes.Text = "View all duplicate files";
			this.radioButton_ViewAllDupes.UseVisualStyleBackColor = true;
			this.radioButton_ViewAllDupes.CheckedChanged += new System.EventHandler(this.radioButton_ViewAllDupes_CheckedChanged);
			// 
			// radioButton_viewSpecificFolder
			// 
			this.radioButton_viewSpecificFolder.AutoSize = true;
			this.radioButton_viewSpecificFolder.Location = new System.Drawing.Point( 15, 106);
			this.radioButton_viewSpecificFolder.Name = "radioButton_viewSpecificFolder";
			this.radioButton_viewSpecificFolder.Size = new System.Drawing.Size( 222, 17);
			this.radioButton_viewSpecificFolder.TabIndex = 3;
			this.radioButton_viewSpecificFolder.Text = "View duplicate files within a specific folder";
			this.radioButton_viewSpecificFolder.UseVisualStyleBackColor = true;
			this.radioButton_viewSpecificFolder.CheckedChanged += new System.EventHandler(this.radioButton_viewSpecificFolder_CheckedChanged);
			// 
			// radioButton_viewFileType
			// 
			this.radioButton_viewFileType.AutoSize = true;
			this.radioButton_viewFileType.Location = new System.Drawing.Point( 15, 155);
			this.radioButton_viewFileType.Name = "radioButton_viewFileType";
			this.radioButton_viewFileType.Size = new System.Drawing.Size( 277, 17);
			this.radioButton_viewFileType.TabIndex = 6;
			this.radioButton_viewFileType.Text = "View duplicate files by file name (e.g. .mp3, .jpg, .doc)";
			this.radioButton_viewFileType.UseVisualStyleBackColor = true;
			this.radioButton_viewFileType.CheckedChanged += new System.EventHandler(this.radioButton_viewFileType_CheckedChanged);
			// 
			// textBox_foldername
			// 
			this.textBox_foldername.Location = new System.Drawing.Point( 36, 129);
			this.textBox_foldername.Name = "textBox_foldername";
			this.textBox_foldername.ReadOnly = true;
			this.textBox_foldername.Size = new System.Drawing.Size( 320, 20);
			this.textBox_foldername.TabIndex = 4;
			// 
			// textBox_filename
			// 
			this.textBox_filename.Location = new System.Drawing.Point( 36, 178);
			this.textBox_filename.Name = "textBox_filename";
			this.textBox_filename.Size = new System.Drawing.Size( 320, 20);
			this.textBox_filename.TabIndex = 7;
			// 
			// button_browseFolder
			// 
			this.button_browseFolder.Location = new System.Drawing.Point( 362, 126);
			this.button_browseFolder.Name = "button_browseFolder";
			this.button_browseFolder.Size = new System.Drawing.Size( 75, 23);
			this.button_browseFolder.TabIndex = 5;
			this.button_browseFolder.Text = "Browse";
			this.button_browseFolder.UseVisualStyleBackColor = true;
			this.button_browseFolder.Click += new System.EventHandler(this.button_browseFolder_Click);
			// 
			// button_next
			// 
			this.button_next.Location = new System.Drawing.Point( 281, 210);
			this.button_next.Name = "button_next";
			this.button_next.Size = new System.Drawing.Size( 75, 23);
			this.button_next.TabIndex = 8;
			this.button_next.Text = "Next";
			this.button_next.UseVisualStyleBackColor = true;
			this.button_next.Click += new System.EventHandler(this.button_next_Click);
			// 
			// button_exit
			// 
			this.button_exit.Location = new System.Drawing.Point( 362, 210);
			this.button_exit.Name = "button_exit";
			this.button_exit.Size = new System.Drawing.Size( 75, 23);
			this.button_exit.TabIndex = 9;
			this.button_exit.Text = "Exit";
			this.button_exit.UseVisualStyleBackColor = true;
			this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
			// 
			// radioButton_browseByFolder
			// 
			this.radioButton_browseByFolder.AutoSize = true;
			this.radioButton_browseByFolder.Checked = true;
			this.radioButton_browseByFolder.Location = new System.Drawing.Point( 15, 60);
			this.radioButton_browseByFolder.Name = "radioButton_browseByFolder";
			this.radioButton_browseByFolder.Size = new System.Drawing.Size( 192, 17);
			this.radioButton_browseByFolder.TabIndex = 1;
			this.radioButton_browseByFolder.TabStop = true;
			this.radioButton_browseByFolder.Text = "Browse folder tree for duplicate files";
			this.radioButton_browseByFolder.UseVisualStyleBackColor = true;
			// 
			// HowToSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 449, 245);
			this.ControlBox = false;
			this.Controls.Add( this.radioButton_browseByFolder);
			this.Controls.Add( this.button_exit);
			this.Controls.Add( this.button_next);
			this.Controls.Add( this.button_browseFolder);
			this.Controls.Add( this.textBox_filename);
			this.Controls.Add( this.textBox_foldername);
			this.Controls.Add( this.radioButton_viewFileType);
			this.Controls.Add( this.radioButton_viewSpecificFolder);
			this.Controls.Add( this.radioButton_ViewAllDupes);
			this.Controls.Add( this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "HowToSearch";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Batch Resolve";
			this.Load += new System.EventHandler(this.HowToSearch_Load);
			this.ResumeLayout( false);
			this.PerformLayout();
		}
		#endregion
	}
}
