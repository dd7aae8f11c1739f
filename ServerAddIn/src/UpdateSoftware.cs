/*
 * Shows that an update is available: SetVersion writes the version into the message, and SetLink
 * stores the URL that the download link later hands to the parent's OpenUrl.
 */
using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    public partial class UpdateSoftware : Form
    {
        TabExtender _Parent;
        /// <summary>
        /// Until SetLink is called, a click on the link passes this empty string to OpenUrl.
        /// </summary>
        string _Link = "";

        public UpdateSoftware(TabExtender Parent)
        {
            _Parent = Parent;
            // The controls exist only after this call, so the resource texts below must be set
            // after it.
            InitializeComponent();

            this.Text = Resources.str_update;
            button_upgradeExit.Text = Resources.str_exit;
            linkLabel_Download.Text = Resources.str_download;
        }

        public void SetVersion(string v)
        {
            textBox_upgradeAvailable.Text = String.Format(Resources.str_upgrade_available, v);
        }

        public void SetLink(string s)
        {
            _Link = s;
        }

        /// <summary>
        /// Opens the URL last passed to SetLink through the parent's services.
        /// </summary>
        private void linkLabel_Download_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _Parent.DDServices.OpenUrl(_Link);
        }

        private void button_upgradeExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
