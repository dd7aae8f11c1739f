/*
 * A dialog for browsing the duplicate engine's folders and acting on duplicates of one chosen
 * file. Load fills the tree with top-level folders, and expanding a node loads its subfolders on
 * first use. Selecting a folder lists its files, each keyed by dupe id. Selecting a file loads its
 * root dupe and the dependent copies into the lower list and stores the root's id in
 * _activeDupeId, which the delete, hard-link and set-original actions use. Every engine query
 * opens a search handle on the parent's DDJob, reads until an empty or invalid result, then closes
 * the handle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DDServeLib;
using System.Text;

namespace ServerAddIn
{
    public partial class BrowseByFolder : Form
    {
        TabExtender _Parent;
        /// <summary>
        /// Set by every delete, hard-link or set-original action below, so the caller can tell
        /// after the dialog closes whether the engine's data changed.
        /// </summary>
        bool _bUpdatesMade = false;
        public bool UpdatesMade()
        {
            return _bUpdatesMade;
        }
        /// <summary>
        /// Root dupe id of the file whose duplicates fill the lower list; empty when none is
        /// loaded, and reset on each folder or file selection.
        /// </summary>
        string _activeDupeId = "";
        /// <summary>
        /// Parent supplies DDJob, through which every engine call in this dialog is made.
        /// </summary>
        public BrowseByFolder(TabExtender Parent)
        {
            this._Parent = Parent;
            InitializeComponent();
        }
        ///
        /// Initialization
        ///
        private void BrowseByFolder_Load(object sender, EventArgs e)
        {
            // Replaces the designer's English captions with localized resource strings before the
            // tree is filled.
            this.Text = Resources.str_browse_by_folder;
            listView_files.Columns[0].Text = Resources.str_filename;
            listView_files.Columns[1].Text = Resources.str_filesize;
            listView_assocaitedFiles.Columns[0].Text = Resources.str_duplicate_files;
            listView_assocaitedFiles.Columns[1].Text = Resources.str_original;
            listView_assocaitedFiles.Columns[2].Text = Resources.str_hard_link;
            button_deleteDupe.Text = Resources.str_delete;
            button_hardLinkDupe.Text = Resources.str_hard_link;
            button_copySelectedToClipboard.Text = Resources.str_copy_clipboard;
            button_exit.Text = Resources.str_exit;

            this.initializeBrowseFolder();
        }
        /// <summary>
        /// Lists the engine's top-level folders as tree roots; the empty prefix asks for folders at
        /// the top of the hierarchy.
        /// </summary>
        public void initializeBrowseFolder()
        {
            listView_files.Items.Clear();
            refreshDupeButtons(false);

            // A handle of 0 means no search was opened, and the tree stays as it is.
            Int64 searchHandle = _Parent.DDJob.OpenSearchByFolder("");
            if (searchHandle != 0)
            {
                while (true)
                {
                    string foldername = _Parent.DDJob.GetNextFolder(searchHandle);
                    // An empty name marks the end of the results.
                    if (foldername.Length == 0)
                        break;
                    TreeNode tn = new TreeNode();
                    // Names come back with one trailing character, which is dropped so the node
                    // text holds just the path; BeforeExpand adds a backslash back when it
                    // queries.
                    foldername = foldername.Remove(foldername.Length - 1, 1);
                    tn = treeView_folders.Nodes.Add(foldername);
                    // A dummy child makes the node show an expander even though its subfolders are
                    // not loaded yet; BeforeExpand replaces it.
                    tn.Nodes.Add("\\");
                    // A null Tag marks the node as not yet loaded.
                    tn.Tag = null;
                }
                _Parent.DDJob.CloseSearchByFolder(searchHandle);
            }
        }
        /// <summary>
        /// Loads a node's subfolders on its first expansion only; the "cached" Tag makes later
        /// expansions keep the nodes already built.
        /// </summary>
        private void treeView_folders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if ((e.Action == TreeViewAction.Expand)
                && e.Node.Tag == null
                && _Parent.DDJob != null)
            {
                TreeNode tn = new TreeNode();
                // FullPath joins node texts with the tree's default backslash separator, and the
                // added backslash makes the full prefix the engine is queried with.
                string foldername = e.Node.FullPath + "\\";
                e.Node.Tag = "cached";
                e.Node.Nodes.Clear();
                Int64 searchHandle = _Parent.DDJob.OpenSearchByFolder(foldername);
                if (searchHandle != 0)
                {
                    while (true)
                    {
                        string name = _Parent.DDJob.GetNextFolder(searchHandle);
                        if (name.Length == 0)
                            break;
                        name = name.Remove(name.Length - 1, 1);
                        // Each result is a full path, so the parent prefix is cut off to leave one
                        // segment; for example, with prefix "Shares\" (7 chars) and result
                        // "Shares\Photos\", dropping the last char gives "Shares\Photos" and
                        // Substring(7) gives "Photos".
                        tn = e.Node.Nodes.Add(name.Substring(foldername.Length));
                        tn.Nodes.Add("\\");
                        tn.Tag = null;
                    }
                    _Parent.DDJob.CloseSearchByFolder(searchHandle);
                }
            }
        }
        /// <summary>
        /// Shows the files in the selected folder and clears the duplicate list and active id,
        /// since they belonged to a file in the previous folder.
        /// </summary>
        private void treeView_folders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_Parent.DDJob != null)
            {
                listView_assocaitedFiles.Items.Clear();
                listView_files.Items.Clear();
                refreshDupeButtons(false);
                _activeDupeId = "";
                string foldername = e.Node.FullPath + "\\";
                Int64 searchFileHandle =
                    _Parent.DDJob.OpenSearchFilebyFolder(foldername);
                if (searchFileHandle != 0)
                {
                    while (true)
                    {
                        // GetNextFile fills the object passed in; IsValid false means no more
                        // files.
                        DupeObject dupeObject = new DupeObject();
                        _Parent.DDJob.GetNextFile(searchFileHandle, dupeObject);
                        if (dupeObject.IsValid == false)
                            break;
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = dupeObject.Filename;
                        // The item's Name carries the dupe id that
                        // listView_files_SelectedIndexChanged passes to refreshDupeFileList.
                        lvi.Name = dupeObject.DupeID;
                        // Tag keeps the raw size, while the subitem shows the formatted text.
                        lvi.Tag = dupeObject.Size;
                        lvi.SubItems.Add(Utilities.FormatSize((long)dupeObject.Size));
                        listView_files.Items.Add(lvi);
                    }
                    _Parent.DDJob.CloseSearchFileByFolder(searchFileHandle);
                }
                // A width of -2 makes the last column fill the remaining width of the list.
                listView_files.Columns[listView_files.Columns.Count - 1].Width = -2;
            }
        }

        /// <summary>
        /// Copy To Clipboard follows the current row count of the duplicate list, so its state
        /// depends on whether this runs before or after that list is filled.
        /// </summary>
        void refreshDupeButtons(bool enabled)
        {
            button_deleteDupe.Enabled = enabled;
            button_hardLinkDupe.Enabled = false;
            button_copySelectedToClipboard.Enabled = (listView_assocaitedFiles.Items.Count > 0);
        }

        /// <summary>
        /// Loads the root dupe for the given id and all its dependent copies into the lower list.
        /// If the root is not valid, the list stays empty and _activeDupeId stays empty, so later
        /// actions run with an empty id.
        /// </summary>
        void refreshDupeFileList(string dupeId)
        {
            listView_assocaitedFiles.Items.Clear();
            refreshDupeButtons(false);
            _activeDupeId = "";
            DupeObject rdo = new DupeObject();
            _Parent.DDJob.GetRootDupeFromId(dupeId, rdo);
            if (rdo != null && rdo.IsValid == true)
            {
                // The root's own id becomes the active id, even when dupeId belonged to another
                // file in the group.
                _activeDupeId = rdo.DupeID;
                Int64 searchHandle = _Parent.DDJob.OpenSearchForDependentDupe(rdo);
                if (searchHandle != 0)
                {
                    // One object is reused for every result; each row copies out the values it
                    // needs before the next call overwrites them.
                    DupeObject dupeObject = new DupeObject();
                    while (true)
                    {
                        _Parent.DDJob.GetNextDependentDupe(searchHandle, dupeObject);
                        if (dupeObject.IsValid == false)
                            break;
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = dupeObject.Filename;
                        // Tag holds whether the row is the original; the selection and right-click
                        // handlers cast it to bool.
                        lvi.Tag = dupeObject.RootDupe;

                        lvi.SubItems.Add((dupeObject.RootDupe) ?
                                        Resources.str_yes : Resources.str_no);
                        lvi.SubItems.Add((dupeObject.HardLinked) ?
                                        Resources.str_yes : Resources.str_no);
                        listView_assocaitedFiles.Items.Add(lvi);
                    }
                    _Parent.DDJob.CloseSearchForDependentDupe(searchHandle);
                    listView_assocaitedFiles.Columns[listView_assocaitedFiles.Columns.Count - 1].Width = -2;
                    // Called after filling so Copy To Clipboard is enabled when rows were added.
                    refreshDupeButtons(false);
                }
            }
        }
        /// <summary>
        /// SelectionIndexChanged also fires when the selection is cleared; then SelectedIndices[0]
        /// throws and the empty catch leaves the duplicate list as it was.
        /// </summary>
        private void listView_files_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = listView_files.SelectedIndices[0];
                if(index != -1)
                    refreshDupeFileList(listView_files.SelectedItems[0].Name);
            }
            catch {}
        }

        private void listView_assocaitedFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Delete is enabled only when no selected item is the original. With nothing
                // selected, indexing throws and the buttons stay as they are.
                ListViewItem lvItem = listView_assocaitedFiles.SelectedItems[0];
                bool isRoot = (bool)lvItem.Tag;
                foreach (ListViewItem lvi in listView_assocaitedFiles.SelectedItems)
                {
                    isRoot = isRoot || (bool)lvi.Tag;
                }
                refreshDupeButtons(isRoot == false);
            }
            catch {}

        }

        /// <summary>
        /// Deletes every selected duplicate after a confirmation whose default button is No. Each
        /// file is deleted by name under the active root id. A failure shows an error for that file
        /// and keeps its row, and a success removes the row.
        /// </summary>
        private void button_deleteDupe_Click(object sender, EventArgs e)
        {
            int files = listView_assocaitedFiles.SelectedItems.Count;
            if (files > 0)
            {
                string msg = string.Format(Resources.str_prompt_delete_files, files);
                DialogResult dialogResult =
                    MessageBox.Show(msg, Resources.str_verify, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    foreach (ListViewItem lvi in listView_assocaitedFiles.SelectedItems)
                    {
                        string filename = string.Format("{0}", lvi.SubItems[0].Text);
                        string dupeId = _activeDupeId;
                        DupeActionResult dar = _Parent.DDJob.RunDupeAction(dupeId, filename, "", DupeAction.DA_Delete);
                        if (dar != DupeActionResult.DAR_Success)
                        {
                            MessageBox.Show(
                                string.Format(Resources.str_unable_to_delete, filename),
                                Resources.str_error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
							listView_assocaitedFiles.Items.Remove(lvi);
							_bUpdatesMade = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hard-links every selected duplicate to the root's file after confirmation. The root is
        /// resolved again from _activeDupeId to get its filename, and the list is reloaded
        /// afterwards so the Hard linked column shows the new state.
        /// </summary>
        private void button_hardLinkDupe_Click(object sender, EventArgs e)
        {
            int files = listView_assocaitedFiles.SelectedItems.Count;
            if (files > 0)
            {
                string msg = string.Format(Resources.str_prompt_hardlink_files, files);
                DialogResult dialogResult =
                    MessageBox.Show(msg, Resources.str_verify, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    DupeObject rdo = new DupeObject();
                    _Parent.DDJob.GetRootDupeFromId(_activeDupeId, rdo);
                    if (rdo != null && rdo.IsValid == true)
                    {
                        foreach (ListViewItem lvi in listView_assocaitedFiles.SelectedItems)
                        {
                            _Parent.DDJob.RunDupeAction(_activeDupeId, lvi.SubItems[0].Text, rdo.Filename,
                                DupeAction.DA_LinkToParent);
                        }
                        _bUpdatesMade = true;
                        refreshDupeFileList(_activeDupeId);
                    }
                }
            }
        }
        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Copies every row of the duplicate list, not only the selected rows, below a header built
        /// from the current time, the date and a blank line.
        /// </summary>
        private void button_copySelectedToClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(Resources.str_duplicate_file_list,
                DateTime.Now.ToLongTimeString(), DateTime.Now.ToShortDateString(), "\r\n\r\n"));
            foreach (ListViewItem lvi in listView_assocaitedFiles.Items)
            {
                string filename = string.Format("{0}", lvi.SubItems[0].Text);
                sb.Append(filename+"\r\n");
            }
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Rebuilds the context menu on each right-click. The menu is only shown when the first
        /// selected row is not the original. Set-original is offered for a single selection only;
        /// Delete is always added, but context_delete_Click acts only when exactly one row is
        /// selected.
        /// </summary>
        private void listView_assocaitedFiles_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    contextMenuStrip_duplicateFileSelect.Items.Clear();
                    // Throws when nothing is selected; the empty catch then shows no menu.
                    ListViewItem lvItem = listView_assocaitedFiles.SelectedItems[0];
                    int files = listView_assocaitedFiles.SelectedItems.Count;
                    bool isRoot = (bool)lvItem.Tag;
                    if (isRoot == false)
                    {
                        if (files == 1)
                        {
                            contextMenuStrip_duplicateFileSelect.Items.Add(
                                Resources.str_set_original, null,
                                context_set_original_Click);
                        }
                        contextMenuStrip_duplicateFileSelect.Items.Add(Resources.str_delete, null,
                            context_delete_Click);
                        contextMenuStrip_duplicateFileSelect.Show(
                            listView_assocaitedFiles.PointToScreen(e.Location));
                    }
                }
                catch { }
            }
        }

        private void context_hard_link_Click(object sender, EventArgs e)
        {
            int files = listView_assocaitedFiles.SelectedItems.Count;
            if (files == 1)
            {
                DupeObject rdo = new DupeObject();
                _Parent.DDJob.GetRootDupeFromId(_activeDupeId, rdo);
                if (rdo != null && rdo.IsValid == true)
                {
                    ListViewItem lvi = listView_assocaitedFiles.SelectedItems[0];
                    string filename = lvi.Text;
                    string dupeId = _activeDupeId;
                    _Parent.DDJob.RunDupeAction(dupeId, filename, rdo.Filename,
                        DupeAction.DA_LinkToParent);
                    _bUpdatesMade = true;
                    refreshDupeFileList(_activeDupeId);
                }
            }
        }
        /// <summary>
        /// Deletes the single selected duplicate without a confirmation prompt, removing its row
        /// only when the engine reports success.
        /// </summary>
        private void context_delete_Click(object sender, EventArgs e)
        {
            int files = listView_assocaitedFiles.SelectedItems.Count;
            if (files == 1)
            {
                ListViewItem lvi = listView_assocaitedFiles.SelectedItems[0];
                string filename = lvi.Text;
                string dupeId = _activeDupeId;
                DupeActionResult dar = _Parent.DDJob.RunDupeAction(dupeId, filename, "", DupeAction.DA_Delete);
                if (dar == DupeActionResult.DAR_Success)
                {
                    listView_assocaitedFiles.Items.Remove(lvi);
                    _bUpdatesMade = true;
                }
            }
        }
        /// <summary>
        /// Makes the selected file the group's original, then reloads the list so the Is original
        /// column and the row Tags match the new root.
        /// </summary>
        private void context_set_original_Click(object sender, EventArgs e)
        {
            int files = listView_assocaitedFiles.SelectedItems.Count;
            if (files == 1)
            {
                ListViewItem lvi = listView_assocaitedFiles.SelectedItems[0];
                string filename = lvi.Text;
                string dupeId = _activeDupeId;
                _Parent.DDJob.RunDupeAction(dupeId, filename, "", DupeAction.DA_SetOriginalDupe);
                _bUpdatesMade = true;
                refreshDupeFileList(_activeDupeId);
            }
        }
    }
}
