/*
 * Shows a progress window with a four-frame animated icon, a status line and one button that turns
 * from Cancel into OK when the work finishes. A WinForms timer ticks every 300 ms and advances the
 * frame index while the work is not complete. The owner of the dialog sets Title, Info, IsError
 * and IsComplete. It reads IsExiting to learn that the user cancelled or acknowledged completion,
 * because the dialog never closes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ServerAddIn
{
	/// <summary>
	/// Summary description for ProgressDialog.
	/// </summary>
	public class ProgressDialog : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.PictureBox pictureBox_progress;
		private System.Windows.Forms.Button button_default;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Timer timer_progressUpdate;
		private Label label_notes;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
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
            this.components = new System.ComponentModel.Container();
            this.pictureBox_progress = new System.Windows.Forms.PictureBox();
            this.button_default = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.timer_progressUpdate = new System.Windows.Forms.Timer(this.components);
            this.label_notes = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_progress)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_progress
            // 
            this.pictureBox_progress.Image = global::ServerAddIn.Resources.progress1;
            this.pictureBox_progress.Location = new System.Drawing.Point(44, 30);
            this.pictureBox_progress.Name = "pictureBox_progress";
            this.pictureBox_progress.Size = new System.Drawing.Size(38, 39);
            this.pictureBox_progress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_progress.TabIndex = 0;
            this.pictureBox_progress.TabStop = false;
            // 
            // button_default
            // 
            this.button_default.Location = new System.Drawing.Point(315, 105);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(94, 23);
            this.button_default.TabIndex = 1;
            this.button_default.Text = "Cancel";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(21, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 2);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // timer_progressUpdate
            // 
            this.timer_progressUpdate.Interval = 300;
            this.timer_progressUpdate.Tick += new System.EventHandler(this.timer_progressUpdate_Tick);
            // 
            // label_notes
            // 
            this.label_notes.AutoSize = true;
            this.label_notes.BackColor = System.Drawing.Color.Transparent;
            this.label_notes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_notes.Location = new System.Drawing.Point(112, 43);
            this.label_notes.Name = "label_notes";
            this.label_notes.Size = new System.Drawing.Size(43, 16);
            this.label_notes.TabIndex = 4;
            this.label_notes.Text = "status";
            // 
            // ProgressDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 140);
            this.ControlBox = false;
            this.Controls.Add(this.label_notes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.pictureBox_progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ProgressDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Progress Dialog";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_progress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		int mframe = 0;
		bool mbError = false;
		bool mbComplete = false;
		/// <summary>
		/// After construction the form only ever sets this to true, from the button handler.
		/// </summary>
		private bool mIsExiting;

		public bool IsError
		{
			set{
				mbError = value;
			}
		}
		/// <summary>
		/// IsError must be set before IsComplete, because the final icon is chosen once, when
		/// completion is set to true. Setting false changes nothing on screen.
		/// </summary>
		public bool IsComplete
		{
			set{
				this.mbComplete = value;
				if( mbComplete)
				{
					if( mbError)
					{
						this.pictureBox_progress.Image = ServerAddIn.Resources.stopped;
					}
					else
					{
						this.pictureBox_progress.Image = ServerAddIn.Resources.running;
					}
					button_default.Text = Resources.str_ok;
				}
			}
		}

		public bool IsExiting
        {
            get
            {
                return this.mIsExiting;
            }
            set
            {
                this.mIsExiting = value;
            }
        }
		string mTitle = "";
		public string Title{
			set{
				mTitle = value;
				this.Text = value;
			}
		}

		string mInfo = "";
		public string Info{
			set{
				mInfo = value;
				label_notes.Text = mInfo;
			}
		}

		public ProgressDialog( Form _Parent)
		{
			this.InitializeComponent();

			IsExiting = false;
			// mInfo and mTitle are still empty here, so the designer's placeholder status text and
			// caption are cleared.
			this.label_notes.Text = mInfo;
			this.Text = mTitle;
			// Manual overrides the designer's CenterParent so the location below takes effect. For
			// a parent at X 100 that is 600 wide, with a dialog 440 wide, X becomes 100 + (600 -
			// 440) / 2 = 180.
			this.StartPosition = FormStartPosition.Manual;
			this.Location = new Point( _Parent.Location.X + (_Parent.Width-this.Width)/2,
				_Parent.Location.Y +(_Parent.Height-this.Height)/2);
		}

		public void ActivateAnimation()
		{
			// Starting from 0 means the first tick advances to frame 1, so progress2 is the first
			// image the timer shows.
			mframe = 0;
			this.timer_progressUpdate.Start();
		}
		public void DeactivateAnimation()
		{
			this.timer_progressUpdate.Stop();
		}

		private void button_default_Click(object sender, System.EventArgs e)
		{
			// After completion the button acts as OK and only raises IsExiting, without asking.
			if( this.mbComplete)
			{
				IsExiting = true;
				return;
			}
			DialogResult result = MessageBox.Show(
				Resources.str_prompt_cancel,
				Resources.str_cancel,
				MessageBoxButtons.YesNo
				,MessageBoxIcon.Question);

				if( result == DialogResult.Yes)
				{
					// Disabled so a second click cannot prompt again while the owner reacts to
					// IsExiting.
					this.button_default.Enabled = false;
					IsExiting = true;
				}
		}

        private void timer_progressUpdate_Tick(object sender, EventArgs e)
        {
            ThreadStart st = null;
            // Once the work is complete, ticks do nothing, so the completion icon stays even if
            // the timer is still running.
            if (!mbComplete)
            {
                // Cycles 0, 1, 2, 3, 0: from 3 the index wraps to 0, which shows progress1.
                mframe = mframe < 3 ? mframe + 1 : 0;
                if (st == null)
                {
                    st = new ThreadStart(() =>
                        {
                            switch (mframe)
                            {
                                case 0:
                                    this.pictureBox_progress.Image = ServerAddIn.Resources.progress1;
                                    break;
                                case 1:
                                    this.pictureBox_progress.Image = ServerAddIn.Resources.progress2;
                                    break;
                                case 2:
                                    this.pictureBox_progress.Image = ServerAddIn.Resources.progress3;
                                    break;
                                case 3:
                                    this.pictureBox_progress.Image = ServerAddIn.Resources.progress4;
                                    break;
                                default:
                                    this.pictureBox_progress.Image = ServerAddIn.Resources.progress1;
                                    break;
                            }
                        });
                }
                // Invoke runs the delegate synchronously on the thread that owns the form's
                // handle, so the image is set on that thread.
                this.Invoke(st);
            }
        }
        
    }//progress dialog
}
