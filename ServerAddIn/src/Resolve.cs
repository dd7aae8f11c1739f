/*
 * Shows one duplicate group. The constructor walks the job's dependent-dupe search for the given
 * DupeObject, putting the root file in the read-only box and every other file in the multi-select
 * list. The handlers delete selected duplicates, promote one to original and rebuild the list,
 * copy the group to the clipboard, or open a file on double-click. Exit asks the job to drop the
 * group once the list is empty. The outcome is exposed through IsFullyRemoved and IsIgnored.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DDServeLib;

namespace ServerAddIn
{
    public partial class Resolve : Form
    {
        private TabExtender _Parent;
        private DupeObject _Dupe;
        /// <summary>
        /// Set only when Exit finds no duplicates left and the DA_Ignore action succeeds.
        /// </summary>
        private bool _bFullyRemoved;
        private bool _bIgnoreAll;

        public Resolve(TabExtender Parent, DupeObject Obj )
        {
            InitializeComponent();

            this.Text = Resources.str_resolve_duplicate_files;
            label1.Text = Resources.str_original_filename;
            label2.Text = Resources.str_duplicate_files;

            checkBox_ignoreAll.Text = Resources.str_ignore_all;

            button_delete.Text = Resources.str_delete_dupes;
            button_hardLink.Text = Resources.str_hard_link;
            button_setOriginal.Text = Resources.str_set_original;
            button_copyToClipboard.Text = Resources.str_copy_clipboard;
            button_exit.Text = Resources.str_exit;

            _Parent = Parent;
            _Dupe = Obj;

            button_delete.Enabled = false;
            button_setOriginal.Enabled = false;

            textBox_parentDupeFilename.Text = "";

            // A handle of 0 means no search was opened and both boxes stay empty; any other handle
            // is closed with CloseSearchForDependentDupe after the loop.
            long hSearch = _Parent.DDJob.OpenSearchForDependentDupe( Obj );
            if (hSearch != 0)
            {
                // The same DupeObject is passed to every GetNextDependentDupe call and read after
                // it; the loop stops once it reports IsValid false.
                DupeObject child = new DupeObject();

                while (true)
                {
                    _Parent.DDJob.GetNextDependentDupe(hSearch, child);

                    if (!child.IsValid)
                    {
                        break;
                    }

                    if (!child.RootDupe)
                    {
                        listBox_childDupeFiles.Items.Add(child.Filename);
                    }
                    else
                    {
                        textBox_parentDupeFilename.Text = child.Filename;
                    }
                }

                _Parent.DDJob.CloseSearchForDependentDupe(hSearch);
            }
        }

        public bool IsFullyRemoved()
        {
            return _bFullyRemoved;
        }

        public bool IsIgnored()
        {
            // Reflects the checkbox's last state; the form itself runs no job action for it.
            return _bIgnoreAll;
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            // With every duplicate gone, the group is ended through DA_Ignore with empty file
            // arguments; if that fails the form still closes but IsFullyRemoved stays false.
            if (listBox_childDupeFiles.Items.Count == 0)
            {
                // Everything is resolved; remove the dupe object.
                DupeActionResult ret = _Parent.DDJob.RunDupeAction(_Dupe.DupeID, "", "", DupeAction.DA_Ignore);

                if (ret == DupeActionResult.DAR_Success)
                {
                    _bFullyRemoved = true;
                }
            }
            Close();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            bool bFailed = false;
            string filedName = "";

            int nSelectedCount = listBox_childDupeFiles.SelectedItems.Count;
            // With several files selected, indices are read from the end of SelectedIndices, so
            // each RemoveAt leaves the indices still to be read unchanged; selecting 1 and 3
            // removes 3 first, then 1. The first failure stops the loop, and files already deleted
            // stay removed from the list.
            if (nSelectedCount > 1)
            {
                // Delete in reverse order.
                while (nSelectedCount > 0)
                {
                    nSelectedCount--;

                    int nSelectedIndex = listBox_childDupeFiles.SelectedIndices[nSelectedCount];
                    string nSelectedFile = listBox_childDupeFiles.Items[nSelectedIndex].ToString();

                    DupeActionResult ret = _Parent.DDJob.RunDupeAction(_Dupe.DupeID, nSelectedFile, "", DupeAction.DA_Delete);
                    if (ret != DupeActionResult.DAR_Success)
                    {
                        bFailed = true;
                        filedName = nSelectedFile;
                        break;
                    }
                    else
                    {
                        // Remove it from the list.
                        listBox_childDupeFiles.Items.RemoveAt(nSelectedIndex);
                        button_delete.Enabled = false;
                        button_setOriginal.Enabled = false;
                    }
                }
            }
            else
            {
                // Only the highlighted file.
                int nSelectedIndex = listBox_childDupeFiles.SelectedIndex;
                if (nSelectedIndex != -1)
                {
                    string nSelectedFile = listBox_childDupeFiles.Items[nSelectedIndex].ToString();

                    DupeActionResult ret = _Parent.DDJob.RunDupeAction(_Dupe.DupeID, nSelectedFile, "", DupeAction.DA_Delete);
                    if (ret != DupeActionResult.DAR_Success)
                    {
                        bFailed = true;
                        filedName = nSelectedFile;
                    }
                    else
                    {
                        // Remove it from the list.
                        listBox_childDupeFiles.Items.RemoveAt(nSelectedIndex);
                        button_delete.Enabled = false;
                        button_setOriginal.Enabled = false;
                    }
                }
            }

            // Only one file name is reported: the one whose delete failed.
            if (bFailed)
            {
                MessageBox.Show(String.Format(Resources.str_unable_to_delete, filedName),
                    Resources.str_error,
                    MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Any selection change, even one that clears the selection, enables both buttons, so the
        /// delete and set-original handlers check the selection themselves.
        /// </summary>
        private void listBox_childDupeFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_delete.Enabled = true;
            button_setOriginal.Enabled = true;
        }

        private void listBox_childDupeFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Open file.  If found.
            int nSelectedIndex = listBox_childDupeFiles.SelectedIndex;
            if (nSelectedIndex != -1)
            {
                try
                {
                    // The path is handed to the shell's open verb, so the file opens in its
                    // associated program; any failure to start it is swallowed.
                    ProcessStartInfo start = new ProcessStartInfo(listBox_childDupeFiles.SelectedItem.ToString());
                    start.UseShellExecute = true;
                    start.Verb = "open";
                    Process.Start(start);
                }
                catch (Exception)
                {
                }
            }
        }

        private void checkBox_ignoreAll_CheckedChanged(object sender, EventArgs e)
        {
            _bIgnoreAll = checkBox_ignoreAll.Checked;
        }

        private void button_copyToClipboard_Click(object sender, EventArgs e)
        {   
            StringBuilder clipboardString = new StringBuilder();
            // The format receives the current time, the date and a blank-line break, followed by
            // the original file and then each duplicate, each on its own CRLF-ended line.
            clipboardString.Append(String.Format(Resources.str_duplicate_file_list,
                DateTime.Now.ToLongTimeString(),
                DateTime.Now.ToShortDateString(),
                "\r\n\r\n"));

            clipboardString.Append(textBox_parentDupeFilename.Text + "\r\n");

            int i = 0, c = listBox_childDupeFiles.Items.Count;
            if (c > 0)
            {
                for (; i < c; i++)
                {
                    clipboardString.Append(listBox_childDupeFiles.Items[i].ToString() + "\r\n");
                }
            }

            Clipboard.SetText(clipboardString.ToString());
        }

        private void button_setOriginal_Click(object sender, EventArgs e)
        {
            bool bSucceeded = false;
            string setFile = "";
            // Promotion needs exactly one selected file; zero or several fall through to the error
            // message.
            if (listBox_childDupeFiles.SelectedItems.Count == 1)
            {
                int nSelectedIndex = listBox_childDupeFiles.SelectedIndex;
                setFile = listBox_childDupeFiles.Items[nSelectedIndex].ToString();
                DupeActionResult ret = _Parent.DDJob.RunDupeAction(_Dupe.DupeID, setFile, "", DupeAction.DA_SetOriginalDupe);
                bSucceeded = (ret == DupeActionResult.DAR_Success);
            }

            if (!bSucceeded)
            {
                MessageBox.Show(Resources.str_unable_to_reset,  
                    Resources.str_error,
                    MessageBoxButtons.OK);
            }
            else
            {
                listBox_childDupeFiles.Items.Clear();

                button_delete.Enabled = false;
                button_setOriginal.Enabled = false;

                // The promoted file now shows as the original, and the list is rebuilt from a
                // fresh search, skipping the root entry because the box already holds it.
                textBox_parentDupeFilename.Text = setFile;

                // Refresh list.
                long hSearch = _Parent.DDJob.OpenSearchForDependentDupe(_Dupe);
                if (hSearch != 0)
                {
                    DupeObject child = new DupeObject();

                    while (true)
                    {
                        _Parent.DDJob.GetNextDependentDupe(hSearch, child);

                        if (!child.IsValid)
                        {
                            break;
                        }

                        if (!child.RootDupe)
                        {
                            listBox_childDupeFiles.Items.Add(child.Filename);
                        }
                    }

                    _Parent.DDJob.CloseSearchForDependentDupe(hSearch);
                }
            }
        }

        private void button_hardLink_Click(object sender, EventArgs e)
        {

        }
    }
}
