/*
 * A dialog for working through duplicate files in a batch. It loads copies (non-root dupes) from
 * the parent's DDJob into an upper list. The user moves rows into a lower batch list, and can then
 * delete every batched file, make chosen copies the new originals, or copy the paths of either
 * list to the clipboard. Loading starts on a worker thread when the dialog is shown, and it hands
 * each row to the UI thread with Invoke. _bIsExiting is shared between the UI and that worker and
 * stops its loops. _bUpdatesMade records that the job changed; the caller reads it through
 * UpdatesMade, and closing the dialog acts on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.IO;

using DDServeLib;



namespace ServerAddIn
{
    public class BatchCommand : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listView_dups;
        private System.Windows.Forms.ColumnHeader columnHeader_Filename;
        private System.Windows.Forms.ColumnHeader columnHeader_path;
        private System.Windows.Forms.ListView listView_selectedDups;
        private System.Windows.Forms.ColumnHeader columnHeader_SelectedFilename;
        private System.Windows.Forms.ColumnHeader columnHeader_SelectedPath;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Button button_AddToBatch;
        private System.Windows.Forms.TextBox textBox_originalFile;
        private System.Windows.Forms.Label label_originalName;
        private System.Windows.Forms.Button button_RemoveFromBatch;
        private System.Windows.Forms.Button button_DeleteAll;
        private System.Windows.Forms.Button button_HardLinkAll;
        private System.Windows.Forms.Button button_SetAsOriginal;
        private System.Windows.Forms.ColumnHeader columnHeader_size;
        private System.Windows.Forms.ColumnHeader columnHeader_dupeID;
        private System.Windows.Forms.ColumnHeader columnHeader_selectedSize;
        private System.Windows.Forms.ColumnHeader columnHeader_selectedDupeID;
        private System.Windows.Forms.Button button_copyAllToClipboard;
        private System.Windows.Forms.Button button_copySelectedToClipboard;
        private System.Windows.Forms.SplitContainer splitContainer_batch;

        /// <summary>
        /// Source of DDJob. Every search, lookup and file action in this dialog goes through it.
        /// </summary>
        TabExtender _Parent;

        /// <summary>
        /// Set by FormClosing or by Escape in the upper list. The loader loops check it before
        /// fetching each dupe, so loading stops at the next row and the open searches are still
        /// closed.
        /// </summary>
        bool _bIsExiting;
        /// <summary>
        /// Set after a successful Set As Original and after a delete run is dismissed. It makes
        /// FormClosing call IgnoreAllResolvedRootDupes and is reported by UpdatesMade.
        /// </summary>
        bool _bUpdatesMade;

        /// <summary>
        /// Disposes the designer container only when it exists and only on explicit disposal, then
        /// lets the base form release its handle.
        /// </summary>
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
            this.listView_dups = new System.Windows.Forms.ListView();
            this.columnHeader_Filename = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_path = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_dupeID = new System.Windows.Forms.ColumnHeader();
            this.listView_selectedDups = new System.Windows.Forms.ListView();
            this.columnHeader_SelectedFilename = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_SelectedPath = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_selectedSize = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_selectedDupeID = new System.Windows.Forms.ColumnHeader();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_AddToBatch = new System.Windows.Forms.Button();
            this.textBox_originalFile = new System.Windows.Forms.TextBox();
            this.label_originalName = new System.Windows.Forms.Label();
            this.button_RemoveFromBatch = new System.Windows.Forms.Button();
            this.button_DeleteAll = new System.Windows.Forms.Button();
            this.button_HardLinkAll = new System.Windows.Forms.Button();
            this.button_SetAsOriginal = new System.Windows.Forms.Button();
            this.button_copyAllToClipboard = new System.Windows.Forms.Button();
            this.button_copySelectedToClipboard = new System.Windows.Forms.Button();
            this.splitContainer_batch = new System.Windows.Forms.SplitContainer();
            this.splitContainer_batch.Panel1.SuspendLayout();
            this.splitContainer_batch.Panel2.SuspendLayout();
            this.splitContainer_batch.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_dups
            // 
            this.listView_dups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_dups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Filename,
            this.columnHeader_path,
            this.columnHeader_size,
            this.columnHeader_dupeID});
            this.listView_dups.FullRowSelect = true;
            this.listView_dups.Location = new System.Drawing.Point(0, 32);
            this.listView_dups.Name = "listView_dups";
            this.listView_dups.Size = new System.Drawing.Size(755, 124);
            this.listView_dups.TabIndex = 0;
            this.listView_dups.UseCompatibleStateImageBehavior = false;
            this.listView_dups.View = System.Windows.Forms.View.Details;
            this.listView_dups.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_dups_ColumnClick);
            this.listView_dups.SelectedIndexChanged += new System.EventHandler(this.listView_dups_SelectedIndexChanged);
            this.listView_dups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_dups_KeyDown);
            // 
            // columnHeader_Filename
            // 
            this.columnHeader_Filename.Text = "Filename";
            this.columnHeader_Filename.Width = 184;
            // 
            // columnHeader_path
            // 
            this.columnHeader_path.Text = "Path";
            this.columnHeader_path.Width = 407;
            // 
            // columnHeader_size
            // 
            this.columnHeader_size.Text = "Size";
            this.columnHeader_size.Width = 80;
            // 
            // columnHeader_dupeID
            // 
            this.columnHeader_dupeID.Text = "Dupe ID";
            this.columnHeader_dupeID.Width = 74;
            // 
            // listView_selectedDups
            // 
            this.listView_selectedDups.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_selectedDups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_SelectedFilename,
            this.columnHeader_SelectedPath,
            this.columnHeader_selectedSize,
            this.columnHeader_selectedDupeID});
            this.listView_selectedDups.FullRowSelect = true;
            this.listView_selectedDups.Location = new System.Drawing.Point(0, 3);
            this.listView_selectedDups.Name = "listView_selectedDups";
            this.listView_selectedDups.Size = new System.Drawing.Size(755, 188);
            this.listView_selectedDups.TabIndex = 1;
            this.listView_selectedDups.UseCompatibleStateImageBehavior = false;
            this.listView_selectedDups.View = System.Windows.Forms.View.Details;
            this.listView_selectedDups.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_selectedDups_ColumnClick);
            this.listView_selectedDups.SelectedIndexChanged += new System.EventHandler(this.listView_selectedDups_SelectedIndexChanged);
            // 
            // columnHeader_SelectedFilename
            // 
            this.columnHeader_SelectedFilename.Text = "Filename";
            this.columnHeader_SelectedFilename.Width = 183;
            // 
            // columnHeader_SelectedPath
            // 
            this.columnHeader_SelectedPath.Text = "Path";
            this.columnHeader_SelectedPath.Width = 411;
            // 
            // columnHeader_selectedSize
            // 
            this.columnHeader_selectedSize.Text = "Size";
            this.columnHeader_selectedSize.Width = 81;
            // 
            // columnHeader_selectedDupeID
            // 
            this.columnHeader_selectedDupeID.Text = "Dupe ID";
            this.columnHeader_selectedDupeID.Width = 74;
            // 
            // button_Exit
            // 
            this.button_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Exit.Location = new System.Drawing.Point(647, 197);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(106, 23);
            this.button_Exit.TabIndex = 2;
            this.button_Exit.Text = "Exit";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // button_AddToBatch
            // 
            this.button_AddToBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AddToBatch.Image = global::ServerAddIn.Resources.arrow_down;
            this.button_AddToBatch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_AddToBatch.Location = new System.Drawing.Point(536, 162);
            this.button_AddToBatch.Name = "button_AddToBatch";
            this.button_AddToBatch.Size = new System.Drawing.Size(105, 23);
            this.button_AddToBatch.TabIndex = 3;
            this.button_AddToBatch.Text = "Add";
            this.button_AddToBatch.UseVisualStyleBackColor = true;
            this.button_AddToBatch.Click += new System.EventHandler(this.button_AddToBatch_Click);
            // 
            // textBox_originalFile
            // 
            this.textBox_originalFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_originalFile.Location = new System.Drawing.Point(105, 6);
            this.textBox_originalFile.Name = "textBox_originalFile";
            this.textBox_originalFile.ReadOnly = true;
            this.textBox_originalFile.Size = new System.Drawing.Size(647, 20);
            this.textBox_originalFile.TabIndex = 4;
            // 
            // label_originalName
            // 
            this.label_originalName.AutoSize = true;
            this.label_originalName.Location = new System.Drawing.Point(9, 9);
            this.label_originalName.Name = "label_originalName";
            this.label_originalName.Size = new System.Drawing.Size(87, 13);
            this.label_originalName.TabIndex = 5;
            this.label_originalName.Text = "Original Filename";
            // 
            // button_RemoveFromBatch
            // 
            this.button_RemoveFromBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_RemoveFromBatch.Image = global::ServerAddIn.Resources.arrow_up;
            this.button_RemoveFromBatch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RemoveFromBatch.Location = new System.Drawing.Point(647, 162);
            this.button_RemoveFromBatch.Name = "button_RemoveFromBatch";
            this.button_RemoveFromBatch.Size = new System.Drawing.Size(105, 23);
            this.button_RemoveFromBatch.TabIndex = 6;
            this.button_RemoveFromBatch.Text = "Remove";
            this.button_RemoveFromBatch.UseVisualStyleBackColor = true;
            this.button_RemoveFromBatch.Click += new System.EventHandler(this.button_RemoveFromBatch_Click);
            // 
            // button_DeleteAll
            // 
            this.button_DeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_DeleteAll.Location = new System.Drawing.Point(3, 197);
            this.button_DeleteAll.Name = "button_DeleteAll";
            this.button_DeleteAll.Size = new System.Drawing.Size(162, 23);
            this.button_DeleteAll.TabIndex = 7;
            this.button_DeleteAll.Text = "Delete All";
            this.button_DeleteAll.UseVisualStyleBackColor = true;
            this.button_DeleteAll.Click += new System.EventHandler(this.button_DeleteAll_Click);
            // 
            // button_HardLinkAll
            // 
            this.button_HardLinkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_HardLinkAll.Location = new System.Drawing.Point(171, 197);
            this.button_HardLinkAll.Name = "button_HardLinkAll";
            this.button_HardLinkAll.Size = new System.Drawing.Size(162, 23);
            this.button_HardLinkAll.TabIndex = 8;
            this.button_HardLinkAll.Text = "Hard Link All";
            this.button_HardLinkAll.UseVisualStyleBackColor = true;
            this.button_HardLinkAll.Click += new System.EventHandler(this.button_HardLinkAll_Click);
            // 
            // button_SetAsOriginal
            // 
            this.button_SetAsOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_SetAsOriginal.Location = new System.Drawing.Point(3, 162);
            this.button_SetAsOriginal.Name = "button_SetAsOriginal";
            this.button_SetAsOriginal.Size = new System.Drawing.Size(162, 24);
            this.button_SetAsOriginal.TabIndex = 9;
            this.button_SetAsOriginal.Text = "Set As Orignal";
            this.button_SetAsOriginal.UseVisualStyleBackColor = true;
            this.button_SetAsOriginal.Click += new System.EventHandler(this.button_SetAsOriginal_Click);
            // 
            // button_copyAllToClipboard
            // 
            this.button_copyAllToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_copyAllToClipboard.Location = new System.Drawing.Point(171, 162);
            this.button_copyAllToClipboard.Name = "button_copyAllToClipboard";
            this.button_copyAllToClipboard.Size = new System.Drawing.Size(162, 23);
            this.button_copyAllToClipboard.TabIndex = 10;
            this.button_copyAllToClipboard.Text = "Copy To Clipboard";
            this.button_copyAllToClipboard.UseVisualStyleBackColor = true;
            this.button_copyAllToClipboard.Click += new System.EventHandler(this.button_copyAllToClipboard_Click);
            // 
            // button_copySelectedToClipboard
            // 
            this.button_copySelectedToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_copySelectedToClipboard.Location = new System.Drawing.Point(339, 197);
            this.button_copySelectedToClipboard.Name = "button_copySelectedToClipboard";
            this.button_copySelectedToClipboard.Size = new System.Drawing.Size(162, 23);
            this.button_copySelectedToClipboard.TabIndex = 11;
            this.button_copySelectedToClipboard.Text = "Copy To Clipboard";
            this.button_copySelectedToClipboard.UseVisualStyleBackColor = true;
            this.button_copySelectedToClipboard.Click += new System.EventHandler(this.button_copySelectedToClipboard_Click);
            // 
            // splitContainer_batch
            // 
            this.splitContainer_batch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer_batch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_batch.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_batch.Name = "splitContainer_batch";
            this.splitContainer_batch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_batch.Panel1
            // 
            this.splitContainer_batch.Panel1.Controls.Add(this.label_originalName);
            this.splitContainer_batch.Panel1.Controls.Add(this.textBox_originalFile);
            this.splitContainer_batch.Panel1.Controls.Add(this.button_copyAllToClipboard);
            this.splitContainer_batch.Panel1.Controls.Add(this.listView_dups);
            this.splitContainer_batch.Panel1.Controls.Add(this.button_SetAsOriginal);
            this.splitContainer_batch.Panel1.Controls.Add(this.button_AddToBatch);
            this.splitContainer_batch.Panel1.Controls.Add(this.button_RemoveFromBatch);
            // 
            // splitContainer_batch.Panel2
            // 
            this.splitContainer_batch.Panel2.Controls.Add(this.listView_selectedDups);
            this.splitContainer_batch.Panel2.Controls.Add(this.button_Exit);
            this.splitContainer_batch.Panel2.Controls.Add(this.button_copySelectedToClipboard);
            this.splitContainer_batch.Panel2.Controls.Add(this.button_DeleteAll);
            this.splitContainer_batch.Panel2.Controls.Add(this.button_HardLinkAll);
            this.splitContainer_batch.Size = new System.Drawing.Size(759, 424);
            this.splitContainer_batch.SplitterDistance = 193;
            this.splitContainer_batch.TabIndex = 12;
            // 
            // BatchCommand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 424);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer_batch);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(775, 440);
            this.Name = "BatchCommand";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Batch Resolve";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchCommand_FormClosing);
            this.Shown += new System.EventHandler(this.BatchCommand_Shown);
            this.splitContainer_batch.Panel1.ResumeLayout(false);
            this.splitContainer_batch.Panel1.PerformLayout();
            this.splitContainer_batch.Panel2.ResumeLayout(false);
            this.splitContainer_batch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Lets the caller find out, after the dialog closes, whether any original was reset or any
        /// delete run took place.
        /// </summary>
        public bool UpdatesMade()
        {
            return _bUpdatesMade;
        }

        #region Sorter variables

        /// <summary>
        /// Each list has its own sorter, so the sort column and order of one list never affect the
        /// other.
        /// </summary>
        private BatchListViewColumnSorter lvwColumnSorter_dups = new BatchListViewColumnSorter();
        private BatchListViewColumnSorter lvwColumnSorter_selectedDups = new BatchListViewColumnSorter();

        #endregion

        /// <summary>
        /// A non-empty value makes the shown dialog list dupes matching this filename. An empty
        /// value lists every root's copies.
        /// </summary>
        private string _SearchString = "";

        /// <summary>
        /// Stores the parent and search string before the controls are built; Shown later uses the
        /// search string to pick a loader. Sorters are attached right after InitializeComponent,
        /// and the designer texts are then replaced with resource strings.
        /// </summary>
        public BatchCommand(TabExtender Parent, string SearchString)
        {
            _Parent = Parent;
            _SearchString = SearchString;

            InitializeComponent();

            this.listView_dups.ListViewItemSorter = lvwColumnSorter_dups;
            this.listView_selectedDups.ListViewItemSorter = lvwColumnSorter_selectedDups;

            //Set UI text

            this.Text = Resources.str_batch_view;
            // Columns are addressed by position: 0 filename, 1 directory, 2 formatted size, 3 dupe
            // ID. Other handlers read SubItems[3] as the dupe ID and rebuild paths from
            // SubItems[1] and [0], so this order must stay fixed.
            this.listView_dups.Columns[0].Text = Resources.str_filename;
            this.listView_dups.Columns[1].Text = Resources.str_path;
            this.listView_dups.Columns[2].Text = Resources.str_filesize;
            this.listView_dups.Columns[3].Text = Resources.str_dupe_id;
            this.button_SetAsOriginal.Text = Resources.str_set_original;
            this.button_AddToBatch.Text = Resources.str_add;
            this.button_RemoveFromBatch.Text = Resources.str_remove;
            this.listView_selectedDups.Columns[0].Text = Resources.str_filename;
            this.listView_selectedDups.Columns[1].Text = Resources.str_path;
            this.listView_selectedDups.Columns[2].Text = Resources.str_filesize;
            this.listView_selectedDups.Columns[3].Text = Resources.str_dupe_id;
            this.button_DeleteAll.Text = Resources.str_delete_all;
            this.button_HardLinkAll.Text = Resources.str_hard_link_all;
            this.button_Exit.Text = Resources.str_exit;
            this.label_originalName.Text = Resources.str_original_filename;
            this.button_copyAllToClipboard.Text = Resources.str_copy_clipboard;
            this.button_copySelectedToClipboard.Text = Resources.str_copy_clipboard;

            //Disable UI by default
            this.button_SetAsOriginal.Enabled = false;
            // Action buttons stay off until the selection handlers turn them on.
            this.button_AddToBatch.Enabled = false;
            this.button_RemoveFromBatch.Enabled = false;
            this.button_DeleteAll.Enabled = false;
            this.button_HardLinkAll.Enabled = false;
        }

        /// <summary>
        /// One selected row enables Set As Original and Add, and shows that row's current original,
        /// looked up by the dupe ID in column 3. Several selected rows enable the same buttons but
        /// clear the text box, because they may belong to different originals. With none selected,
        /// both buttons are disabled.
        /// </summary>
        private void listView_dups_SelectedIndexChanged(object sender, EventArgs e)
        { 
            int iNumSelected = this.listView_dups.SelectedItems.Count;

            if (iNumSelected == 1)
            {
                this.button_SetAsOriginal.Enabled = true;
                this.button_AddToBatch.Enabled = true;

                //Get the related original file
                DDServeLib.DupeObject OriginalFile = new DDServeLib.DupeObjectClass();
                // GetRootDupeFromId fills the supplied DupeObject rather than returning one.
                _Parent.DDJob.GetRootDupeFromId(listView_dups.SelectedItems[0].SubItems[3].Text, OriginalFile);

                this.textBox_originalFile.Text = OriginalFile.Filename;
            }
            else if (iNumSelected == 0)
            {
                this.textBox_originalFile.Text = "";
                this.button_SetAsOriginal.Enabled = false;
                this.button_AddToBatch.Enabled = false;
            }
            else
            {
                this.textBox_originalFile.Text = "";
                this.button_SetAsOriginal.Enabled = true;
                this.button_AddToBatch.Enabled = true;
            }
        }

        /// <summary>
        /// Disables itself before Close. Close raises FormClosing, which sets the exit flag and may
        /// tell the job to ignore resolved roots.
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.button_Exit.Enabled = false;
            this.Close();
        }

        /// <summary>
        /// A non-empty search string lists only dupes matching that name; an empty one walks every
        /// root in the job.
        /// </summary>
        private void BatchCommand_Shown(object sender, EventArgs e)
        {
            System.Threading.Thread t;

            // Loading runs on its own thread so the dialog can open and paint while the job is
            // searched. Every list update is marshalled back with Invoke. It starts once the dialog
            // is shown: Mono raises Load before the form records its thread, and Invoke from the
            // worker would then run there.
            if (_SearchString.Length > 0)
            {
                t = new System.Threading.Thread(new System.Threading.ThreadStart(this.DisplayFilesByName));
            } 
            else 
            {
                t = new System.Threading.Thread(new System.Threading.ThreadStart(this.DisplayFiles));
            }
            t.Start();
        }


        /// <summary>
        /// Opens a name search over the job. For each dupe ID it returns, the method opens a search
        /// by that ID and adds a row for every member that is not the root. Rows here are named
        /// after the member's DupeID, so an ID that already names a row is skipped; for example, an
        /// ID returned twice by the name search is loaded once.
        /// </summary>
        private void DisplayFilesByName()
        {
            // Invoke waits for the UI thread, so the list is empty before any row is added.
            this.Invoke(new System.Threading.ThreadStart(
              delegate
              {
                  this.listView_dups.Items.Clear();
              }));

            long hHandle;

            // A zero handle means no search was opened, and the list stays empty.
            hHandle = _Parent.DDJob.OpenSearchByName(SearchDupeBy.ESDB_FileName, _SearchString);

            if (hHandle != 0)
            {
                while (!_bIsExiting)
                {
                    string DupeId;
                    long SearchHandle;
                    bool bContainsDupe = false;
                    
                    // An empty ID marks the end of the name search.
                    _Parent.DDJob.GetNextSearchedDupeId(hHandle, out DupeId);
                    //Reached the end?
                    if (DupeId.Length == 0)
                    {
                        break;
                    }

                    // As for the rows below, an Invoke that fails once the form's handle is gone
                    // is swallowed; the loops then stop at their exit checks and close the searches.
                    try
                    {
                        this.Invoke(new System.Threading.ThreadStart(
                          delegate
                          {
                              bContainsDupe = this.listView_dups.Items.ContainsKey(DupeId);
                          }));
                    }
                    catch (Exception) { }

                    if (!bContainsDupe)
                    {
                        SearchHandle = _Parent.DDJob.OpenSearchByDupeId(DupeId);
                        if (SearchHandle != 0)
                        {
                            // Built once per group and reused. The delegate reads Dupe's fields
                            // only when it runs, and because Invoke blocks until the UI thread has
                            // run it, each row gets the member fetched just before.
                            System.Threading.ThreadStart UpdateBatch = null;

                            // A single object is refilled by every GetNextDupeByDupeId call.
                            DDServeLib.DupeObject Dupe = new DDServeLib.DupeObjectClass();

                            while (!_bIsExiting)
                            {
                                _Parent.DDJob.GetNextDupeByDupeId(SearchHandle, Dupe);

                                if (!Dupe.IsValid)
                                {
                                    break;
                                }

                                // The root is the original file, so only its copies become rows.
                                if (!Dupe.RootDupe)
                                {
                                    try
                                    {
                                         if (UpdateBatch == null)
                                         {
                                             UpdateBatch =
                                               delegate
                                               {
                                                   ListViewItem item = new ListViewItem();
                                                   item.Name = Dupe.DupeID;
                                                   // Keeps the ID and the unformatted size with the
                                                   // row, apart from the display text.
                                                   item.Tag = new DupeInfo(Dupe.DupeID, Dupe.Size);
                                                   item.Text = System.IO.Path.GetFileName(Dupe.Filename);
                                                   item.SubItems.Add(System.IO.Path.GetDirectoryName(Dupe.Filename));
                                                   item.SubItems.Add(Utilities.FormatSize((long)Dupe.Size));
                                                   item.SubItems.Add(Dupe.DupeID);

                                                   this.listView_dups.Items.Add(item);
                                               };
                                         }

                                        this.Invoke(UpdateBatch);
                                    }
                                    catch (Exception) { }

                                }
                            }
                            // Reached both at the end of the group and after an exit break, so the
                            // handle is always released.
                            _Parent.DDJob.CloseSearchByDupeId(SearchHandle);
                        }
                    }
                }
                // Closes the name search after normal completion or after _bIsExiting ends the
                // loop.
                _Parent.DDJob.CloseSearchbyName(hHandle);
            }
        }

        /// <summary>
        /// Walks every root dupe in the job, opens a dependent search for each one, and adds each
        /// non-root dependent as a row. Unlike DisplayFilesByName, rows get no Name, and the tag
        /// and size come from the root rather than from the copy.
        /// </summary>
        private void DisplayFiles()
        {
            this.Invoke(new System.Threading.ThreadStart(
              delegate
              {
                  this.listView_dups.Items.Clear();
              }));

            long hHandle;

            // As with the name search, a zero handle leaves the list empty.
            hHandle = _Parent.DDJob.OpenSearchForRootDupe();

            if (hHandle != 0)
            {
                // Refilled for each root by GetNextRootDupe, and read by the row delegate while
                // that root's dependents are listed.
                DDServeLib.DupeObject RootDupe = new DDServeLib.DupeObjectClass(); 
                while (!_bIsExiting)
                {
                    long Handle;

                    _Parent.DDJob.GetNextRootDupe(hHandle, RootDupe);

                    if (!RootDupe.IsValid)
                    {
                        break;
                    }

                    Handle = _Parent.DDJob.OpenSearchForDependentDupe(RootDupe);
                    if (Handle != 0)
                    {
                        // Recreated for each root and reused for that root's dependents. It reads
                        // RootDupe and Dupe as they stand when Invoke runs it.
                        System.Threading.ThreadStart UpdateBatch = null;

                        DDServeLib.DupeObject Dupe = new DDServeLib.DupeObjectClass();

                        while (!_bIsExiting)
                        {
                            _Parent.DDJob.GetNextDependentDupe(Handle, Dupe);

                            if (!Dupe.IsValid)
                            {
                                break;
                            }

                            if (!Dupe.RootDupe)
                            {
                                try
                                {
                                     if (UpdateBatch == null)
                                     {
                                         UpdateBatch = 
                                           delegate
                                           {
                                               ListViewItem item = new ListViewItem();
                                               // The tag and size column use the root's ID and
                                               // size, while column 3 shows the copy's own DupeID.
                                               item.Tag = new DupeInfo(RootDupe.DupeID, RootDupe.Size);
                                               item.Text = System.IO.Path.GetFileName(Dupe.Filename);
                                               item.SubItems.Add(System.IO.Path.GetDirectoryName(Dupe.Filename));
                                               item.SubItems.Add(Utilities.FormatSize((long)RootDupe.Size));
                                               item.SubItems.Add(Dupe.DupeID);

                                               this.listView_dups.Items.Add(item);
                                           };
                                     }

                                    this.Invoke(UpdateBatch);
                                }
                                catch (Exception) { }
                            }
                        }
                        // Each dependent search is closed before the next root is fetched.
                        _Parent.DDJob.CloseSearchForDependentDupe(Handle);
                    }
                }
                _Parent.DDJob.CloseSearchForRootDupe(hHandle);
            }
        }

        /// <summary>
        /// The job is told to ignore resolved roots only when this dialog changed something. The
        /// exit flag is set afterwards, which stops any loader still running.
        /// </summary>
        private void BatchCommand_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_bUpdatesMade)
            {
                _Parent.DDJob.IgnoreAllResolvedRootDupes();
            }
            _bIsExiting  = true;
        }

        /// <summary>
        /// Clicking the sorted column again flips its order; clicking a different column sorts it
        /// ascending. For example, two clicks on Size give ascending, then descending.
        /// </summary>
        private void listView_dups_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lview = (ListView)sender;

            if (e.Column == lvwColumnSorter_dups.SortColumn)
            {
                if (lvwColumnSorter_dups.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter_dups.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter_dups.Order = SortOrder.Ascending;
                }
            }
            else
            {
                lvwColumnSorter_dups.SortColumn = e.Column;
                lvwColumnSorter_dups.Order = SortOrder.Ascending;
            }
            lview.Sort();
        }

        /// <summary>
        /// For each selected row, finds the current original and asks the job to make the row's
        /// file the original. The row is then rewritten to show the former original, which is now
        /// the copy. The first lookup or action that fails ends the loop, and rows handled before
        /// it keep their changes.
        /// </summary>
        private void button_SetAsOriginal_Click(object sender, EventArgs e)
        {
            DDServeLib.DupeObject OriginalDupe = new DDServeLib.DupeObjectClass();
            bool bSuccess = true;
            string strNewOriginal = "";
            // Counted before the loop because the selection is cleared afterwards.
            int iNumModified = this.listView_dups.SelectedItems.Count;

            foreach (ListViewItem item in this.listView_dups.SelectedItems)
            {
                _Parent.DDJob.GetRootDupeFromId(item.SubItems[3].Text, OriginalDupe);

                if (!OriginalDupe.IsValid)
                {
                    bSuccess = false;
                    break;
                }

                string newRootDupeID = item.SubItems[3].Text;
                // Rebuilds the full path from the directory and filename columns, for example
                // "C:\data" and "a.txt" give "C:\data\a.txt".
                strNewOriginal = string.Format("{0}\\{1}", item.SubItems[1].Text, item.SubItems[0].Text);
                // Read before the action runs, since the action changes which file is the
                // original.
                string rootFilename = OriginalDupe.Filename;

                DDServeLib.DupeActionResult result = _Parent.DDJob.RunDupeAction(newRootDupeID, strNewOriginal, "", DDServeLib.DupeAction.DA_SetOriginalDupe);

                if (result != DDServeLib.DupeActionResult.DAR_Success)
                {
                    MessageBox.Show(ServerAddIn.Resources.str_unable_to_reset, ServerAddIn.Resources.str_error, MessageBoxButtons.OK);
                    bSuccess = false;
                    break;
                }

                //Update rows
                item.SubItems[0].Text = System.IO.Path.GetFileName(rootFilename);
                item.SubItems[1].Text = System.IO.Path.GetDirectoryName(rootFilename);
                _bUpdatesMade = true;
            }

            // With several rows, the text box and selection are cleared and a count is shown only
            // if every row succeeded. With one row that succeeded, the text box shows the file
            // that is now the original.
            if (iNumModified > 1)
            {
                this.textBox_originalFile.Text = "";
                this.listView_dups.SelectedItems.Clear();
                if (bSuccess)
                {
                    MessageBox.Show(
                        string.Format(ServerAddIn.Resources.str_reset_original, iNumModified),
                        ServerAddIn.Resources.str_success, 
                        MessageBoxButtons.OK);
                }
            }
            else if (bSuccess)
            {
                this.textBox_originalFile.Text = strNewOriginal;
            }
        }

        /// <summary>
        /// Moves the selected rows into the batch list. Each item is removed before it is added,
        /// because a ListViewItem can belong to only one list at a time.
        /// </summary>
        private void button_AddToBatch_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.listView_dups.SelectedItems;

            // Both lists hold their updates while the rows move: under Mono, adding a selected item
            // past the rows a list has laid out throws, and each removal lays the list out again.
            this.listView_dups.BeginUpdate();
            this.listView_selectedDups.BeginUpdate();
            foreach (ListViewItem item in items)
            {
                this.listView_dups.Items.Remove(item);
                this.listView_selectedDups.Items.Add(item);
            }
            this.listView_selectedDups.EndUpdate();
            this.listView_dups.EndUpdate();
            // Focus moves to the batch list, so its selection handler can enable the batch
            // buttons.
            this.listView_selectedDups.Select();
        }

        /// <summary>
        /// Any selection enables Delete All and Remove, although Delete All acts on every row in
        /// the batch list, not only the selected ones. With no selection, those buttons and Hard
        /// Link All are disabled.
        /// </summary>
        private void listView_selectedDups_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iNumSelected = this.listView_selectedDups.SelectedItems.Count;
            if (iNumSelected > 0)
            {
                this.button_DeleteAll.Enabled = true;
                this.button_RemoveFromBatch.Enabled = true;
              
            }
            else
            {
                this.button_DeleteAll.Enabled = false;
                this.button_HardLinkAll.Enabled = false;
                this.button_RemoveFromBatch.Enabled = false;
            }
        }

        /// <summary>
        /// The reverse of Add: moves the selected batch rows back to the upper list and focuses it.
        /// </summary>
        private void button_RemoveFromBatch_Click(object sender, EventArgs e)
        {
            ListView.SelectedListViewItemCollection items = this.listView_selectedDups.SelectedItems;

            this.listView_selectedDups.BeginUpdate();
            this.listView_dups.BeginUpdate();
            foreach (ListViewItem item in items)
            {
                this.listView_selectedDups.Items.Remove(item);
                this.listView_dups.Items.Add(item);
            }
            this.listView_dups.EndUpdate();
            this.listView_selectedDups.EndUpdate();
            this.listView_dups.Select();
        }

        /// <summary>
        /// Same toggle as the upper list, using that list's own sorter.
        /// </summary>
        private void listView_selectedDups_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ListView lview = (ListView)sender;

            if (e.Column == lvwColumnSorter_selectedDups.SortColumn)
            {
                if (lvwColumnSorter_selectedDups.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter_selectedDups.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter_selectedDups.Order = SortOrder.Ascending;
                }
            }
            else
            {
                lvwColumnSorter_selectedDups.SortColumn = e.Column;
                lvwColumnSorter_selectedDups.Order = SortOrder.Ascending;
            }
            lview.Sort();
        }

        /// <summary>
        /// Every button is disabled so neither list can change while deletion runs. The controls
        /// are enabled again by DeleteFiles once its progress dialog is dismissed.
        /// </summary>
        private void button_DeleteAll_Click(object sender, EventArgs e)
        {
            this.button_DeleteAll.Enabled = false;
            this.button_HardLinkAll.Enabled = false;
            this.button_RemoveFromBatch.Enabled = false;
            this.button_copySelectedToClipboard.Enabled = false;
            this.button_Exit.Enabled = false;
            this.button_SetAsOriginal.Enabled = false;
            this.button_copyAllToClipboard.Enabled = false;
            this.button_AddToBatch.Enabled = false;
            this.button_RemoveFromBatch.Enabled = false;

            System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(this.DeleteFiles));
            t.Start();
        }

        /// <summary>
        /// Runs on a worker thread, but the whole delete loop is passed to the UI thread through
        /// one Invoke. The worker then polls until the progress dialog reports it is exiting, and
        /// afterwards closes it and restores the buttons on the UI thread.
        /// </summary>
        private void DeleteFiles()
        {
            ProgressDialog ProgDlg = new ProgressDialog(this);

            this.Invoke(new System.Threading.ThreadStart(
              delegate
              {
                  bool bError = false;
                  int iCount = 0;
                  int iMax = this.listView_selectedDups.Items.Count;

                  ProgDlg.Text = ServerAddIn.Resources.str_deleting_files;
                  ProgDlg.Info = ServerAddIn.Resources.str_initalizing_process;

                  ProgDlg.Show();
                  ProgDlg.ActivateAnimation();

                  // Iterates over a copy, because rows deleted successfully are removed from the
                  // list inside the loop.
                  foreach (ListViewItem item in new System.Collections.ArrayList(this.listView_selectedDups.Items))
                  {
                      // Pending messages are handled before each file, so the progress dialog
                      // paints and its Cancel is seen while the loop runs on the UI thread.
                      Application.DoEvents();

                      // Cancelling counts as an error and stops the run; rows not yet handled stay
                      // in the batch list.
                      if (ProgDlg.IsExiting)
                      {
                          bError = true;
                          break;
                      }

                      string Filename = string.Format("{0}\\{1}", item.SubItems[1].Text, item.SubItems[0].Text);
                      string DupeId = item.SubItems[3].Text;

                      // A failed delete leaves its row in place and flags an error, but the loop
                      // goes on to the next file.
                      DDServeLib.DupeActionResult result = _Parent.DDJob.RunDupeAction(DupeId, Filename, "", DDServeLib.DupeAction.DA_Delete);

                      if (result != DDServeLib.DupeActionResult.DAR_Success)
                      {
                          bError = true;
                      }
                      else
                      {
                          iCount++;
                          this.listView_selectedDups.Items.Remove(item);
                      }
                      // Counts only successes: with five rows where the second fails, the last
                      // update reads 4 of 5.
                      ProgDlg.Info = string.Format("{0} {1} of {2}", ServerAddIn.Resources.str_deleting_file, iCount, iMax);
                  }
                  // The dialog is marked complete but stays open until the user dismisses it,
                  // which the worker waits for below.
                  ProgDlg.IsError = bError;
                  ProgDlg.IsComplete = true;
                  ProgDlg.Info = string.Format("{0}  {1} of {2} {3}", ServerAddIn.Resources.str_process_complete, iCount, iMax, ServerAddIn.Resources.str_were_deleted);
              }));

            // The wait happens on the worker thread, so the UI thread stays free while the user
            // reads the result.
            while (!ProgDlg.IsExiting)
            {
                System.Threading.Thread.Sleep(500);
            }

            // Only Exit and the upper Copy button come back. _bUpdatesMade is set even when
            // nothing was deleted.
            this.Invoke(new System.Threading.ThreadStart(
              delegate
              {
                  ProgDlg.DeactivateAnimation();
                  ProgDlg.Close();

                  this.button_DeleteAll.Enabled = false;
                  this.button_HardLinkAll.Enabled = false;
                  this.button_RemoveFromBatch.Enabled = false;
                  this.button_copySelectedToClipboard.Enabled = false;
                  this.button_Exit.Enabled = true;
                  this.button_SetAsOriginal.Enabled = false;
                  this.button_copyAllToClipboard.Enabled = true;
                  this.button_AddToBatch.Enabled = false;
                  this.button_RemoveFromBatch.Enabled = false;
                  this._bUpdatesMade = true;
              }));
        }

        /// <summary>
        /// Builds a header from the resource format, filled with the current time, date and a
        /// blank-line separator. Each row's full path follows on its own CRLF line, then the text
        /// is put on the clipboard. An empty list copies just the header.
        /// </summary>
        private void button_copyAllToClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder strSummary = new StringBuilder();
            strSummary.Append(
                    string.Format(
                        ServerAddIn.Resources.str_duplicate_file_list,
                        System.DateTime.Now.ToLongTimeString(),
                        System.DateTime.Now.ToShortDateString(),
                        "\r\n\r\n"));
           
            foreach (ListViewItem item in this.listView_dups.Items)
            {
                string Filename = string.Format("{0}\\{1}", item.SubItems[1].Text, item.SubItems[0].Text);
                strSummary.Append(Filename + "\r\n");
            }
            Clipboard.SetText(strSummary.ToString());
        }

        /// <summary>
        /// Same as the upper Copy button, but lists the rows of the batch list.
        /// </summary>
        private void button_copySelectedToClipboard_Click(object sender, EventArgs e)
        {
            StringBuilder strSummary = new StringBuilder();
            strSummary.Append(
                    string.Format(
                        ServerAddIn.Resources.str_duplicate_file_list,
                        System.DateTime.Now.ToLongTimeString(),
                        System.DateTime.Now.ToShortDateString(),
                        "\r\n\r\n"));
            
            foreach (ListViewItem item in this.listView_selectedDups.Items)
            {
                string Filename = string.Format("{0}\\{1}", item.SubItems[1].Text, item.SubItems[0].Text);
                strSummary.Append(Filename + "\r\n");
            }
            Clipboard.SetText(strSummary.ToString());
        }

        private void button_HardLinkAll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape only stops loading: the dialog stays open, and rows already loaded stay listed.
        /// </summary>
        private void listView_dups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _bIsExiting = true;
            }
        }
    }
}
