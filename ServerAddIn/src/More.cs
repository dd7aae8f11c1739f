/*
 * A dialog of links for the add-in's secondary actions. Each handler works through the parent's
 * DDEngine or DDJob, and some open further dialogs that receive the same parent. Settings changed
 * here are followed by FlushSettings. The diagnostic link's text is derived from the engine's
 * current flag, both when the dialog is built and after every toggle.
 */
using System;
using System.Windows.Forms;
using DDServeLib;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.HomeServer.Controls;

namespace ServerAddIn
{
    public partial class More : Form
    {
        TabExtender _Parent;

        public More(TabExtender Parent)
        {
            _Parent = Parent;
            InitializeComponent();
            this.Text = Resources.str_more;
            linkLabel_checkForNewVersion.Text = Resources.set_checkForNewVersion;
            linkLabel_about.Text = Resources.str_about;
            button_exitMore.Text = Resources.str_exit;
            linkLabel_cpuUsage.Text = Resources.str_cpu_usage;
            linkLabel_setExcludes.Text = Resources.str_set_excludes;
            button_exitMore.Text = Resources.str_exit;
            linkLabel_copyDiagLogs.Text = Resources.str_copy_diag_logs;
            linkLabel_resetAll.Text = Resources.str_reset_all_history;
            // This has to run after InitializeComponent and after _Parent is set, because it reads
            // the engine flag and replaces the designer's fixed "Enable" text.
            UpdateDiagnosticLink();
        }

        /// <summary>
        /// The link text names the action a click will take: disable while diagnostics are on,
        /// enable while they are off.
        /// </summary>
        private void UpdateDiagnosticLink()
        {
            if (_Parent.DDEngine.Diagnostics == true)
                linkLabel_enableDisableDiagnosticLogging.Text = Resources.str_disable_diag;
            else
                linkLabel_enableDisableDiagnosticLogging.Text = Resources.str_enable_diag;
        }

        private void linkLabel_checkForNewVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string sURL = "";
            string sVer = "";

            // A failure in the version check is reported, and the user is not told the software is
            // up to date.
            try
            {
                _Parent.DDEngine.IsNewVersionAvailable(ref sVer, ref sURL);
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resources.str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An empty URL from the engine means no newer version. Otherwise the URL and the
            // version string are handed to the update dialog.
            if (sURL.Length == 0)
            {
                MessageBox.Show(Resources.str_up_to_date);
                return;
            }

            var UpdateBox = new UpdateSoftware(_Parent);

            UpdateBox.SetLink(sURL);
            UpdateBox.SetVersion(sVer);
            UpdateBox.ShowDialog();
        }

        private void linkLabel_enableDisableDiagnosticLogging_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggles the flag, flushes it, then refreshes the link text so the label matches the
            // new state.
            _Parent.DDEngine.Diagnostics = !_Parent.DDEngine.Diagnostics;
            _Parent.DDEngine.FlushSettings();
            UpdateDiagnosticLink();
        }

        private void linkLabel_about_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var AboutBox = new AboutBox(_Parent);
            AboutBox.ShowDialog();
        }

        private void button_exitMore_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Looks for the share whose name matches ShareManager.PublicShareName, ignoring case, and
        /// copies the logs to a path derived from it by Utilities.GetUncFriendlyShare. If no share
        /// matches, sDestPath stays null and nothing is copied or shown.
        /// </summary>
        private void linkLabel_copyDiagLogs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string sDestPath = null;

            WHSInfo Info = new WHSInfo();
            Array Shares = ((IWHSInfo2) Info).GetShareInfo();

            foreach (IShareInfo Share in Shares)
            {
                if (String.Compare(Share.Name, ShareManager.PublicShareName, true) == 0)
                {
                    sDestPath = Utilities.GetUncFriendlyShare(Share.Path);
                    break;
                }
            }

            string sMsg;

            if (sDestPath != null)
            {
                sMsg = string.Format(Resources.str_logs_saved, sDestPath);
                // The success box appears only if CopyDiagnosticLogs returns without throwing.
                _Parent.DDEngine.CopyDiagnosticLogs(sDestPath);
                MessageBox.Show(sMsg, Resources.str_success, MessageBoxButtons.OK);
            }
        }

        private void linkLabel_setExcludes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var Exc = new Excludes(_Parent);
            Exc.ShowDialog();
            // Flushes once the excludes dialog closes, whether or not anything was changed in it.
            _Parent.DDEngine.FlushSettings();
        }

        private void linkLabel_cpuUsage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var CpuUsage = new ResourceUsage(_Parent);
            // No flush here, because ResourceUsage calls FlushSettings itself when its Exit button
            // is pressed.
            CpuUsage.ShowDialog();
        }

        private void linkLabel_resetAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // No is the default button (Button2), so pressing Enter does not wipe the history.
            if (MessageBox.Show(Resources.str_verify_reset_all, Resources.str_please_verify,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                DialogResult.Yes)
            {
                _Parent.DDJob.ResetAllDupeHistory();
                MessageBox.Show(Resources.str_reset_complete, Resources.str_success,
                    MessageBoxButtons.OK);
            }
        }
    }
}
