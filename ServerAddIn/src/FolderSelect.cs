/*
 * Lets the user view, add and remove the folders the parent's job watches, keeping the list box in
 * step with that job. The constructor localizes the captions and loads each watched folder by
 * index. Add proposes a start path and reopens the folder browser until a non-conflicting folder
 * is picked or the dialog is cancelled. Remove updates the job first, then the list, then the
 * selection, and stays disabled until a selection change enables it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DDServeLib;
using Microsoft.HomeServer.SDK.Interop.v1;
using Microsoft.HomeServer.Controls;

namespace ServerAddIn
{
    public partial class FolderSelect : Form
    {
        TabExtender _Parent;
        Job _Job;

        public FolderSelect(TabExtender Parent)
        {
            InitializeComponent();
            
            _Parent = Parent;
            _Job = _Parent.DDJob;

            this.Text = Resources.str_watched_folders;
            label_pressAdd.Text = Resources.str_press_add_browse;
            button_addWatchedFolder.Text = Resources.str_add;
            button_removeWatchedFolder.Text = Resources.str_remove;
            button_exit.Text = Resources.str_exit;

            // Fill in the watch list.  
            listBox_watchedFolders.Items.Clear();
            for (uint i = 0; i < _Job.WatchedFolderCount; i++)
            {
                listBox_watchedFolders.Items.Add(_Job.get_WatchedFolderAtIndex(i));
            }

            // Starts disabled because nothing is selected yet.
            button_removeWatchedFolder.Enabled = false;
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_addWatchedFolder_Click(object sender, EventArgs e)
        {
            // Old location.
            string PathStart = @"d:\shares\";

            // New checks first for public share.
            WHSInfo info = new WHSInfoClass();
            // Looks for the share whose name matches ShareManager.PublicShareName, ignoring case;
            // if none matches, the fixed d:\shares\ path stays as the starting folder.
            Array array = ((IWHSInfo2)info).GetShareInfo();
            foreach (IShareInfo share in array)
            {
                if (String.Compare(share.Name, ShareManager.PublicShareName, true) == 0)
                {
                    PathStart = share.Path;
                    break;
                }
            }

            // Prompt the user to select a folder.
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.SelectedPath = PathStart;
            // Each OK on a conflicting folder shows the error and reopens the same dialog at that
            // folder; Cancel ends the loop with nothing added.
            while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string szFolder = folderBrowserDialog.SelectedPath;
                // A non-empty result names the already watched folder that conflicts with the
                // choice; null or empty means the folder can be added.
                string szWatchedFile = _Job.GetExistingWatchedFolderFor(szFolder);
                if (szWatchedFile != null && szWatchedFile.Length > 0)
                {
                    string szMessage = String.Format(Resources.str_folder_conflict, szWatchedFile);

                    MessageBox.Show(szMessage,
                        Resources.str_error,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                else
                {
                    _Job.AddWatchedFolder(szFolder);
                    listBox_watchedFolders.Items.Add(szFolder);
                    break;
                }
            }
        }

        private void button_removeWatchedFolder_Click(object sender, EventArgs e)
        {
            int nIndex = listBox_watchedFolders.SelectedIndex;
            if (nIndex != -1)
            {
                // Remove the item.
                _Job.RemoveWatchedFolder(listBox_watchedFolders.Items[nIndex].ToString());
                listBox_watchedFolders.Items.RemoveAt(nIndex);

                // Select new index.  Disable UI or update it.
                if (listBox_watchedFolders.Items.Count == 0)
                {
                    button_removeWatchedFolder.Enabled = false;
                }
                else
                {
                    // Keeps the selection at the same position, clamped to the end: removing index
                    // 2 of 3 items leaves 2 items, so index 1 is selected.
                    if( nIndex >= listBox_watchedFolders.Items.Count )
                    {
                        nIndex = listBox_watchedFolders.Items.Count - 1;
                    }
                    listBox_watchedFolders.SelectedIndex = nIndex;
                }
            }
        }

        private void listBox_watchedFolders_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_removeWatchedFolder.Enabled = true;
        }
    }
}
