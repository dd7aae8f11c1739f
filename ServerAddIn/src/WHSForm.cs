/*
 * Builds the server console tab that lists duplicate files found by the engine, lets the user
 * ignore or resolve them, shows job status and licence details, and opens the settings dialogs. On
 * load, a worker thread starts the engine and fetches or creates the single job. It then posts
 * back to the UI thread to enable the controls, fill the list and panels, and start a three-second
 * timer. Most handlers only set _bSettingsChanged or _bForceRefreshDupeList, and the next tick
 * flushes settings or reloads the list. Each row is tagged with a DupeInfo whose ID the ignore and
 * resolve actions send back to the job.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading; 
using Microsoft.HomeServer.Controls;

namespace ServerAddIn
{   
    /// <summary>
    /// Hosted by a TabExtender, which supplies the engine, user, job and services objects; the
    /// public _Job and _User stay null until the startup thread fills them in.
    /// </summary>
    public class WHSForm : UserControl
    {
        private IContainer components;

        /// <summary>
        /// Parent tab, and the source of the engine and of the DDJob, DDUser and DDServices objects
        /// that several handlers use instead of _Job and _User.
        /// </summary>
        private TabExtender _Parent;
        /// <summary>
        /// May be null when the parent has none; then the right-click menu and the image list are
        /// never built.
        /// </summary>
        private DDServeLib.DDEngine _DD;
        public DDServeLib.User _User;
        public DDServeLib.Job _Job;
        /// <summary>
        /// Set only when StartupApp had to create the job, so the licence prompt appears on the run
        /// that creates it.
        /// </summary>
        private bool _bFirstRun;
        private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();
        private ImageList imageList = new ImageList();
        /// <summary>
        /// Set by handlers that change job settings; the next timer tick clears it and calls
        /// FlushSettings, so several changes within one interval cost one write.
        /// </summary>
        private bool _bSettingsChanged;
        /// <summary>
        /// Asks the next timer tick to reload the list whatever the engine reports; set when the
        /// control is shown and after dialogs that can change duplicates.
        /// </summary>
        private bool _bForceRefreshDupeList;
        /// <summary>
        /// Written by the startup worker thread and read by the timer; ticks that arrive before it
        /// is true do nothing.
        /// </summary>
        private bool _bStartupComplete;
        private RightClickMenu _RightClickMenu = new RightClickMenu();
        private Microsoft.HomeServer.Controls.ConsoleToolBar consoleToolBar_main;
        private Microsoft.HomeServer.Controls.ConsoleToolBarButton consoleToolBarButton_ignore;
        private Microsoft.HomeServer.Controls.ConsoleToolBarButton consoleToolBarButton_resolve;
        private Microsoft.HomeServer.Controls.FancyListView fancyListView_dupeFiles;
        private System.Windows.Forms.ColumnHeader columnHeader_filename;
        private System.Windows.Forms.ColumnHeader columnHeader_size;
        private System.Windows.Forms.ColumnHeader columnHeader_dupeDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_status;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.Label label_totalFilesProcessed;
        private System.Windows.Forms.Label label_lastDate;
        private System.Windows.Forms.Label label_lastFile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox_pauseResume;
        private System.Windows.Forms.PictureBox pictureBox_editWatchedFolders;
        private System.Windows.Forms.LinkLabel linkLabel_pauseResumeOperation;
        private System.Windows.Forms.LinkLabel linkLabel_more;
        private System.Windows.Forms.LinkLabel linkLabel_selectFolders;
        private System.Windows.Forms.Label label_productVersion;
        private System.Windows.Forms.Label label_productName;
        private System.Windows.Forms.Label label_licensedTo;
        private System.Windows.Forms.LinkLabel linkLabel_purchaseLicense;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkLabel_enterLicenseKey;
        private System.Windows.Forms.Timer timer_periodic;
        private System.Windows.Forms.ToolStripButton toolStripButton_batchResolve;
        private System.Windows.Forms.ToolStripButton toolStripButton_ignoreAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_dataReclaimed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_totalDuplicateFiles;

        /// <summary>
        /// Switches every action link and toolbar button together; the constructor turns them off
        /// and the startup callback turns them on once the job exists.
        /// </summary>
        private void EnableUI(bool bEnabled)
        {
            linkLabel_pauseResumeOperation.Enabled = bEnabled;
            linkLabel_selectFolders.Enabled = bEnabled;
            linkLabel_more.Enabled = bEnabled;
            linkLabel_enterLicenseKey.Enabled = bEnabled;
            consoleToolBarButton_ignore.Enabled = bEnabled;
            consoleToolBarButton_resolve.Enabled = bEnabled;
            toolStripButton_ignoreAll.Enabled = bEnabled;
            toolStripButton_batchResolve.Enabled = bEnabled;
        }

        /// <summary>
        /// Runs on the thread started in WHSForm_Load, so the blocking engine calls stay off the UI
        /// thread; only the final posted delegate touches controls.
        /// </summary>
        private void StartupApp()
        {
            // With no engine, as the constructor allows, nothing starts and the actions stay off.
            if (_DD == null)
            {
                return;
            }

            // Start engine
            _DD.SyncStartup();

            // Get the current and active job
            _Job = _DD.GetJobAtIndex(0);   // currently, we only support one job
            // When the engine has no job at index 0, a new one is named after the current local
            // date and time, and FlushSettings persists it at once, because the timer that
            // normally flushes is not running yet.
            if (_Job == null)
            {
                _Job = _DD.CreateJob(System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString());
                _DD.FlushSettings();

                // just setting a flag here, going to prompt for license after startup completes
                _bFirstRun = true;
            }

            // Get current user
            _User = _DD.GetUser();

            // startup completed
            _bStartupComplete = true;

            // BeginInvoke always posts to the UI thread. Mono raises Load before the control records
            // its thread, so Invoke from here could run on this worker, and the timer would never
            // tick. Controls must not be touched from the worker.
            BeginInvoke(new ThreadStart(
                delegate
                {
                    // Update GUI
                    EnableUI(true);
                    // Order matters: the list and panels need the _Job and _User set above, and
                    // UpdatePauseResume calls RefreshLeftPanel again after setting the pause link.
                    RefreshDupeList();
                    RefreshRightPanel();
                    RefreshLeftPanel();
                    UpdatePauseResume();

                    // start periodic timer
                    timer_periodic.Start();

                    // The login prompt opens after the timer starts, so ticks can fire while the
                    // modal dialog is open.
                    if (_bFirstRun)
                    {
                        LoginUser();
                    }
                }
            ));
        }

        /// <summary>
        /// Builds the controls, replaces designer text with localized resource strings, and leaves
        /// every action disabled with a connecting status until StartupApp finishes; the engine is
        /// only read here, not started.
        /// </summary>
        public WHSForm(TabExtender Parent)
        {
            InitializeComponent();

            // Assign these separately so I can localize easily
            consoleToolBarButton_ignore.Text = Resources.str_ignore;
            consoleToolBarButton_resolve.Text = Resources.str_resolve;
            // Columns 0, 1 and 2 are filename, size and date, matching the order the designer adds
            // them and the order RefreshDupeList adds sub-items.
            fancyListView_dupeFiles.Columns[0].Text = Resources.str_filename;
            fancyListView_dupeFiles.Columns[1].Text = Resources.str_filesize;
            fancyListView_dupeFiles.Columns[2].Text = Resources.str_duplication_date;
            toolStripButton_ignoreAll.Text = Resources.str_ignore_all;

            label_productVersion.Text = Resources.str_version;
            linkLabel_purchaseLicense.Text = Resources.str_purchase_now;
            linkLabel_enterLicenseKey.Text = Resources.str_activateLicence;
            linkLabel_pauseResumeOperation.Text = Resources.str_pause_operation;
            linkLabel_selectFolders.Text = Resources.str_edit_watched_folders;
            linkLabel_more.Text = Resources.str_more;
            label1.Text = Resources.str_lastFile;
            label4.Text = Resources.str_lastDate;
            label2.Text = Resources.str_files_processed;
            label3.Text = Resources.str_data_reclaimed;
            label5.Text = Resources.str_duplicate_files + ":";
            label_lastFile.Text = Resources.str_none;
            label_lastDate.Text = Resources.str_none;
            label_totalFilesProcessed.Text = Resources.str_none;
            label_dataReclaimed.Text = Resources.str_none;
            toolStripButton_batchResolve.Text = Resources.str_batch_view;

            fancyListView_dupeFiles.ListViewItemSorter = lvwColumnSorter;

            label_status.Text = string.Format("{0}: {1}", Resources.str_status, Resources.str_connecting_to_service);

            EnableUI(false);

            _Parent = Parent;
            _bStartupComplete = false;

            // The right-click menu and the icon list are only built when an engine exists.
            _DD = _Parent.DDEngine;
            if (_DD != null)
            {
                // build right click menu class
                RightClickMenuItem rcmi1 = new RightClickMenuItem();
                rcmi1.Text = Resources.str_ignore;
                rcmi1.Visible = true;
                // The menu items reuse the toolbar handlers, so Ignore and Resolve behave the same
                // from either place.
                rcmi1.Click += new EventHandler(this.consoleToolBarButton_ignore_Click);
                _RightClickMenu.Items.Add(rcmi1);

                RightClickMenuItem rcmi2 = new RightClickMenuItem();
                rcmi2.Text = Resources.str_resolve;
                rcmi2.Visible = true;
                rcmi2.Click += new EventHandler(this.consoleToolBarButton_resolve_Click);
                _RightClickMenu.Items.Add(rcmi2);

                fancyListView_dupeFiles.ContextMenuStrip = _RightClickMenu;

                // build image list
                imageList.ImageSize = new Size(32, 32);
                imageList.ColorDepth = ColorDepth.Depth32Bit;
                // Image order fixes the indices: 0 is the error image, 1 to 7 the folder icons, 8
                // the disabled and 9 the enabled duplicate icon, and 10 and 11 the keyed status
                // images; RefreshDupeList relies on index 9.
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.ErrorImage32x32); /* Error */

                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.PhotosIcon32x32);
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.MusicIcon32x32);
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.VideosIcon32x32);
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.PublicIcon32x32);
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.SoftwareIcon32x32);
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.RecordedTVIcon32x32);
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.SharedFolderIcon32x32);

                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.DupDisabledIcon); /* Dup - Disabled */
                imageList.Images.Add(Microsoft.HomeServer.Common.Client.CommonImages.DupEnabledIcon); /* Dup - Enabled */

                imageList.Images.Add("Healthy", Microsoft.HomeServer.Common.Client.CommonImages.StatusHealthy32);
                imageList.Images.Add("Warning", Microsoft.HomeServer.Common.Client.CommonImages.WarningImage32x32);

                fancyListView_dupeFiles.SmallImageList = imageList;
            }
        }

        public void RefreshShares()
        { 
        }

        /// <summary>
        /// Clears the list and rebuilds it from the start of the job's root duplicate search,
        /// showing at most the first 20 entries the search returns.
        /// </summary>
        private void RefreshDupeList()
        {
            // Refresh full list
            fancyListView_dupeFiles.Items.Clear();

            // Get dupes (20 at a time)
            long DupeSearchHandle;
            DupeSearchHandle = _Job.OpenSearchForRootDupe();
            // A zero handle means no search was opened; the list then stays empty and the buttons
            // keep their current state.
            if (DupeSearchHandle != 0)
            {
                // One DupeObject is filled by each GetNextRootDupe call, and a false IsValid ends
                // the loop early, so with 7 duplicates only 7 rows are added.
                DDServeLib.DupeObject DO = new DDServeLib.DupeObject();
                for (int i = 0; i < 20; i++)
                {
                    _Job.GetNextRootDupe(DupeSearchHandle, DO);
                    if (DO.IsValid == false)
                    {
                        break;
                    }

                    // Add item to dupe list
                    ListViewItem li = new ListViewItem();
                    li.Text = DO.Filename;
                    // The tag keeps the duplicate ID and size; the ignore and resolve handlers
                    // read the ID back as _Guid to address the duplicate in the engine.
                    li.Tag = new DupeInfo(DO.DupeID, DO.Size);
                    // Index 9 is the enabled duplicate icon added in the constructor.
                    li.ImageIndex = 9;
                    li.SubItems.Add(Utilities.FormatSize((long)DO.Size));
                    li.SubItems.Add(DO.Date.ToLongDateString() + " " + DO.Date.ToLongTimeString());
                    fancyListView_dupeFiles.Items.Add(li);

                }
                // The search handle is closed after the loop, whether it stopped at 20 rows or at
                // the first invalid entry.
                _Job.CloseSearchForRootDupe(DupeSearchHandle);

                // Disable the ignore and resolve buttons, until something is selected
                consoleToolBarButton_ignore.Enabled = false;
                consoleToolBarButton_resolve.Enabled = false;
            }
        }

        /// <summary>
        /// Fetches the user from the engine again rather than reading _User. Trial users see the
        /// purchase and activate links, and licensed users see the licensed-to line instead; that
        /// label and the purchase link sit at nearly the same spot, so only one of them is made
        /// visible.
        /// </summary>
        private void RefreshRightPanel()
        {
            DDServeLib.User user = _DD.GetUser();

            label_productName.Text = _DD.ApplicationName;
            label_productVersion.Text = string.Format("{0} : {1}", Resources.str_version, _DD.ApplicationVersion);
            if (user.IsTrial)
            {
                label_licensedTo.Text = string.Format("{0} : {1}", Resources.str_licensed_to, Resources.str_trial_user);
                label_licensedTo.Visible = false;
                linkLabel_purchaseLicense.Visible = true;
                linkLabel_enterLicenseKey.Visible = true;
            }
            else
            {
                label_licensedTo.Text = string.Format("{0} : {1}", Resources.str_licensed_to, user.Name);
                label_licensedTo.Visible = true;
                linkLabel_purchaseLicense.Visible = false;
                linkLabel_enterLicenseKey.Visible = false;
            }
        }

        /// <summary>
        /// Sets the status line and light, then the job statistics. Expiry is checked first and
        /// wins over pause; among running states, matching duplicates wins over the trial
        /// countdown, which wins over plain active.
        /// </summary>
        private void RefreshLeftPanel()
        {
            if (_Job != null)
            {
                if (_User.IsExpired == true)
                {
                    // user expired
                    label_status.Text = string.Format("{0}: {1}", Resources.str_status, Resources.str_expiredTrial);
                    pictureBox_status.Image = Resources.stopped;
                }
                else
                {
                    // user is NOT expired
                    if (_Job.UserPaused == false)
                    {
                        if (_Job.Status == DDServeLib.JobStatus.JS_Matching_Duplicates)
                        {
                            label_status.Text = string.Format("{0}: {1}", Resources.str_status, Resources.str_matching_duplicates);
                        }
                        else
                        {
                            if (_Parent.DDUser.IsTrial)
                            {
                                // The trial countdown comes from the parent's DDUser and DDJob
                                // rather than from _User and _Job.
                                label_status.Text = string.Format("{0}: {1} {2}", Resources.str_trial_user, _Parent.DDJob.DaysRemaining, Resources.str_days_remaining);
                            }
                            else
                            {
                                label_status.Text = string.Format("{0}: {1}", Resources.str_status, Resources.str_active);
                            }
                        }

                        // set the green light
                        pictureBox_status.Image = Resources.running;
                    }
                    else
                    {
                        // show the paused state
                        label_status.Text = string.Format("{0}: {1}", Resources.str_status, Resources.str_paused);
                        pictureBox_status.Image = Resources.caution;
                    }
                }

                // Update job statistics
                label_lastFile.Text = System.IO.Path.GetFileName(_Job.LastFile);
                // GetFileName of an empty LastFile is empty, so both labels show the none text;
                // the date label is set again below in any case.
                if (label_lastFile.Text.Length == 0)
                {
                    label_lastFile.Text = Resources.str_none;
                    label_lastDate.Text = Resources.str_none;
                }
                else
                {
                    label_lastDate.Text = _Job.LastDate.ToLongTimeString() + " " + _Job.LastDate.ToLongDateString();
                }
                // Both lines read as a count, the files word and a formatted size, for example
                // 1200 followed by the files word and the size of their bytes.
                label_totalFilesProcessed.Text = string.Format("{0} {1}, {2}", _Job.TotalFiles, Resources.str_files, Utilities.FormatSize((long)_Job.TotalBytes));
                label_dataReclaimed.Text = string.Format("{0} {1}, {2}", _Job.ReclaimedFiles, Resources.str_files, Utilities.FormatSize(_Job.ReclaimedBytes));
                label_totalDuplicateFiles.Text = string.Format("{0} {1}", _Job.TotalDupes, Resources.str_files);

                {
                    // This block decides the final date text: a LastDate in the year 2000 or
                    // earlier, such as an unset DateTime in year 1, shows the none text instead of
                    // a time.
                    DateTime d = _Job.LastDate;
                    if (d.Year > 2000)
                    {
                        label_lastDate.Text = _Job.LastDate.ToLongTimeString() + " " + _Job.LastDate.ToLongDateString();
                    }
                    else
                    {
                        label_lastDate.Text = Resources.str_none;
                    }
                }
            }
            else
            {
                // not configured
                label_status.Text = string.Format("{0}: {1}", Resources.str_status, Resources.str_unconfigured);
                pictureBox_status.Image = Resources.stopped;
            }
        }

        /// <summary>
        /// The link and icon offer the opposite of the current state: a paused job shows resume,
        /// and a running one shows pause.
        /// </summary>
        private void UpdatePauseResume()
        {
            if (_Job.UserPaused == true)
            {
                pictureBox_pauseResume.Image = Resources.resume;
                linkLabel_pauseResumeOperation.Text = Resources.str_resume_operation;
            }
            else
            {
                pictureBox_pauseResume.Image = Resources.pause;
                linkLabel_pauseResumeOperation.Text = Resources.str_pause_operation;
            }

            // Update the pane since this affects it
            RefreshLeftPanel();
        }

        /// <summary>
        /// Shows the modal login dialog, then rereads the licence panel and clears the pause flag.
        /// With no files processed yet, it opens folder selection directly, passing a null sender
        /// and args, which that handler does not read.
        /// </summary>
        private void LoginUser()
        {
            // Ask the user for info until we get something they want to keep
            login dlg = new login(_Parent);
            dlg.ShowDialog();

            // Update UI for new user
            RefreshRightPanel();

            // Make sure the run flag is reset in case they have a new license key
            _Job.UserPaused = false;

            // If no folders selected, make them select some
            if (_Job.TotalFiles == 0)
            {
                linkLabel_selectFolders_LinkClicked(null, null);    // initial folder selection
            }
        }

        /// <summary>
        /// The engine job holds the pause state; this handler only flips it and leaves writing it
        /// out to the next timer tick.
        /// </summary>
        private void linkLabel_pauseResumeOperation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggle the run state
            _Job.UserPaused = !_Job.UserPaused;

            // Update the GUI
            UpdatePauseResume();

            // Settings changed, will need to write out when timer stops
            _bSettingsChanged = true;
        }

        private void linkLabel_selectFolders_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Whatever the dialog does, the settings are marked changed, so the next tick flushes
            // them.
            FolderSelect dlg = new FolderSelect(_Parent);
            dlg.ShowDialog();

            // Settings changed, will need to write out when timer stops
            _bSettingsChanged = true;
        }

        private void linkLabel_more_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The list is not reloaded here; the flag makes the next timer tick do it.
            More dlg = new More(_Parent);
            dlg.ShowDialog();

            // Update the GUI info
            _bForceRefreshDupeList = true;
        }

        private void linkLabel_purchaseLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _Parent.DDServices.OpenUrl("https://www.store.example/esellerate/buy_now.asp?t=dd-whs");
        }

        private void linkLabel_enterLicenseKey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LoginUser();
        }

        /// <summary>
        /// Starts StartupApp on a separate thread so the console stays responsive while the engine
        /// starts up.
        /// </summary>
        private void WHSForm_Load(object sender, EventArgs e)
        {
            Thread ts = new Thread(StartupApp);
            ts.Start();
        }

        /// <summary>
        /// Runs every 3000 ms on the UI thread. The timer is stopped during the work and started
        /// again after it, so the next interval counts from the end of this tick.
        /// </summary>
        private void timer_periodic_Tick(object sender, EventArgs e)
        {
            if (_bStartupComplete == false)
            {
                return;
            }
            timer_periodic.Stop();

            if (_bSettingsChanged == true)
            {
                _bSettingsChanged = false;
                _DD.FlushSettings();
            }

            // Besides a forced reload, the list is refilled when the job reports a new duplicate
            // and fewer than 15 rows are showing; with 15 to 20 rows, new duplicates wait for a
            // forced reload or until rows are cleared.
            if (_bForceRefreshDupeList == true || (_Job.IsNewDupeAvailable == true && fancyListView_dupeFiles.Items.Count < 15))
            {
                _bForceRefreshDupeList = false;
                RefreshDupeList();
            }

            // Refresh Status
            RefreshLeftPanel();

            timer_periodic.Start();
        }

        /// <summary>
        /// With MultiSelect off, at most one row is selected; that row's duplicate is ignored in
        /// the engine and its row removed, without a reload.
        /// </summary>
        private void consoleToolBarButton_ignore_Click(object sender, EventArgs e)
        {
            int itemcount = fancyListView_dupeFiles.SelectedItems.Count;
            if (itemcount > 0)
            {
                int index = fancyListView_dupeFiles.SelectedItems[0].Index;
                if (index != -1)
                {
                    ListViewItem li = fancyListView_dupeFiles.Items[index];
                    _Parent.DDJob.RunDupeAction(((DupeInfo)li.Tag)._Guid, "", "", DDServeLib.DupeAction.DA_Ignore);
                    fancyListView_dupeFiles.Items.Remove(li);
                }
            }
        }

        private void qButton_ignoreAll_Click(object sender, EventArgs e)
        {
            int itemcount = fancyListView_dupeFiles.Items.Count;
            if (itemcount > 0)
            {
                DialogResult dr = MessageBox.Show(Resources.str_verify_ignore_all, Resources.str_ignore_all, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    while (itemcount > 0)
                    {
                        itemcount--;
                        ListViewItem li = fancyListView_dupeFiles.Items[itemcount];
                        _Parent.DDJob.RunDupeAction(((DupeInfo)li.Tag)._Guid, "", "", DDServeLib.DupeAction.DA_Ignore);
                        fancyListView_dupeFiles.Items.Remove(li);
                    }
                    RefreshDupeList();
                }
            }
        }

        /// <summary>
        /// Opens the Resolve dialog for the selected row. A fully removed duplicate loses its row,
        /// an ignored one is first sent to the engine as DA_Ignore and then loses its row, and
        /// otherwise the row stays. Settings are marked changed in every case once a row was
        /// selected.
        /// </summary>
        private void consoleToolBarButton_resolve_Click(object sender, EventArgs e)
        {
            int itemcount = fancyListView_dupeFiles.SelectedItems.Count;
            if (itemcount > 0)
            {
                int index = fancyListView_dupeFiles.SelectedItems[0].Index;
                if (index != -1)
                {
                    ListViewItem li = fancyListView_dupeFiles.Items[index];
                    DDServeLib.DupeObject DO = new DDServeLib.DupeObject();
                    // A fresh DupeObject is built from the row's filename and tagged ID, the
                    // values the row keeps besides its size.
                    DO.Build(li.Text, ((DupeInfo)li.Tag)._Guid);
                    Resolve dlg = new Resolve(_Parent, DO);
                    dlg.ShowDialog();
                    if (dlg.IsFullyRemoved() == true)
                    {
                        // item was deleted or moved, remove it
                        fancyListView_dupeFiles.Items.Remove(li);
                    }
                    else if (dlg.IsIgnored() == true)
                    {
                        // item was ignored
                        _Parent.DDJob.RunDupeAction(((DupeInfo)li.Tag)._Guid, "", "", DDServeLib.DupeAction.DA_Ignore);
                        fancyListView_dupeFiles.Items.Remove(li);
                    }
                    _bSettingsChanged = true;
                }
            }
        }

        /// <summary>
        /// The buttons are re-enabled on any selection change; RefreshDupeList turns them off again
        /// after each reload.
        /// </summary>
        private void fancyListView_dupeFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // something got selected, so enable the buttons
            consoleToolBarButton_ignore.Enabled = true;
            consoleToolBarButton_resolve.Enabled = true;
        }

        private void WHSForm_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible sets the flag; the reload itself waits for the next timer
            // tick.
            if (this.Visible == true)
            {
                _bForceRefreshDupeList = true; // force it to refresh in case something changed
            }
        }

        private void fancyListView_dupeFiles_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click hands the selected row to the resolve handler, so it has the same
            // outcomes as the Resolve button.
            int index = fancyListView_dupeFiles.SelectedItems[0].Index;
            if (index != -1)
            {
                consoleToolBarButton_resolve_Click(null, null);
            }
        }

        /// <summary>
        /// HowToSearch picks the route: browse by folder, or a batch command with the dialog's
        /// search string. An invalid choice does nothing, and the list is reloaded and settings
        /// marked changed only when the second dialog reports updates.
        /// </summary>
        private void toolStripButton_batchResolve_Click(object sender, EventArgs e)
        {
            HowToSearch dlgST = new HowToSearch(_Parent);
            dlgST.ShowDialog();

            if (dlgST.IsValid() == true)
            {
                // User selected one of following commands, so let's launch the proper dialog
                if (dlgST.BrowseByFolder() == true)
                {
                    // User picked this, he wants to browse by folder, so launch new dialog
                    BrowseByFolder dlgBBF = new BrowseByFolder(_Parent);
                    dlgBBF.ShowDialog();

                    if (dlgBBF.UpdatesMade() == true)
                    {
                        // Some changes were made, so refresh everything
                        RefreshDupeList();
                        _bSettingsChanged = true;
                    }
                }
                else
                {
                    // User selected one of the other options, so they are batches commands
                    BatchCommand dlgBC = new BatchCommand(_Parent, dlgST.SearchString()); // pass selection to next dialog
                    dlgBC.ShowDialog();

                    if (dlgBC.UpdatesMade() == true)
                    {
                        // Some changes were made, so refresh everything
                        RefreshDupeList();
                        _bSettingsChanged = true;
                    }
                }
            }
        }

        /// <summary>
        /// Asks once for confirmation, then ignores and removes rows from last to first, so each
        /// index still points at a row; with three rows the loop visits 2, 1, then 0. Only the rows
        /// shown are ignored, not duplicates beyond the first 20.
        /// </summary>
        private void toolStripButton_ignoreAll_Click(object sender, EventArgs e)
        {
            int itemcount = fancyListView_dupeFiles.Items.Count;
            if (itemcount > 0)
            {
                DialogResult dr = MessageBox.Show(Resources.str_verify_ignore_all, Resources.str_ignore_all, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    while (itemcount > 0)
                    {
                        itemcount--;
                        ListViewItem li = fancyListView_dupeFiles.Items[itemcount];
                        _Parent.DDJob.RunDupeAction(((DupeInfo)li.Tag)._Guid, "", "", DDServeLib.DupeAction.DA_Ignore);
                        fancyListView_dupeFiles.Items.Remove(li);
                    }
                }

                // Set even when the user answers No, so the next tick reloads the list either way.
                _bForceRefreshDupeList = true;
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the timer, before the base control disposes
        /// its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WHSForm));
            this.consoleToolBar_main = new Microsoft.HomeServer.Controls.ConsoleToolBar();
            this.consoleToolBarButton_ignore = new Microsoft.HomeServer.Controls.ConsoleToolBarButton();
            this.consoleToolBarButton_resolve = new Microsoft.HomeServer.Controls.ConsoleToolBarButton();
            this.toolStripButton_batchResolve = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ignoreAll = new System.Windows.Forms.ToolStripButton();
            this.fancyListView_dupeFiles = new Microsoft.HomeServer.Controls.FancyListView();
            this.columnHeader_filename = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_size = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_dupeDate = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_status = new System.Windows.Forms.PictureBox();
            this.label_status = new System.Windows.Forms.Label();
            this.label_totalFilesProcessed = new System.Windows.Forms.Label();
            this.label_lastDate = new System.Windows.Forms.Label();
            this.label_lastFile = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox_pauseResume = new System.Windows.Forms.PictureBox();
            this.pictureBox_editWatchedFolders = new System.Windows.Forms.PictureBox();
            this.linkLabel_pauseResumeOperation = new System.Windows.Forms.LinkLabel();
            this.linkLabel_more = new System.Windows.Forms.LinkLabel();
            this.linkLabel_selectFolders = new System.Windows.Forms.LinkLabel();
            this.label_productVersion = new System.Windows.Forms.Label();
            this.label_productName = new System.Windows.Forms.Label();
            this.label_licensedTo = new System.Windows.Forms.Label();
            this.linkLabel_purchaseLicense = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel_enterLicenseKey = new System.Windows.Forms.LinkLabel();
            this.timer_periodic = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label_dataReclaimed = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_totalDuplicateFiles = new System.Windows.Forms.Label();
            this.consoleToolBar_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pauseResume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_editWatchedFolders)).BeginInit();
            this.SuspendLayout();
            // 
            // consoleToolBar_main
            // 
            this.consoleToolBar_main.AutoSize = false;
            this.consoleToolBar_main.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("consoleToolBar_main.BackgroundImage")));
            this.consoleToolBar_main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.consoleToolBar_main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.consoleToolBar_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consoleToolBarButton_ignore,
            this.consoleToolBarButton_resolve,
            this.toolStripButton_batchResolve,
            this.toolStripButton_ignoreAll});
            this.consoleToolBar_main.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.consoleToolBar_main.Location = new System.Drawing.Point(0, 0);
            this.consoleToolBar_main.Name = "consoleToolBar_main";
            this.consoleToolBar_main.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.consoleToolBar_main.Size = new System.Drawing.Size(985, 31);
            this.consoleToolBar_main.TabIndex = 3;
            this.consoleToolBar_main.Text = "consoleToolBar1";
            // 
            // consoleToolBarButton_ignore
            // 
            this.consoleToolBarButton_ignore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.consoleToolBarButton_ignore.Image = Resources.btn_ignore;
            this.consoleToolBarButton_ignore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.consoleToolBarButton_ignore.Name = "consoleToolBarButton_ignore";
            this.consoleToolBarButton_ignore.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.consoleToolBarButton_ignore.Size = new System.Drawing.Size(81, 28);
            this.consoleToolBarButton_ignore.Text = "Ignore";
            this.consoleToolBarButton_ignore.Click += new System.EventHandler(this.consoleToolBarButton_ignore_Click);
            // 
            // consoleToolBarButton_resolve
            // 
            this.consoleToolBarButton_resolve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.consoleToolBarButton_resolve.Image = Resources.btn_resolve;
            this.consoleToolBarButton_resolve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.consoleToolBarButton_resolve.Name = "consoleToolBarButton_resolve";
            this.consoleToolBarButton_resolve.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.consoleToolBarButton_resolve.Size = new System.Drawing.Size(87, 28);
            this.consoleToolBarButton_resolve.Text = "Resolve";
            this.consoleToolBarButton_resolve.Click += new System.EventHandler(this.consoleToolBarButton_resolve_Click);
            // 
            // toolStripButton_batchResolve
            // 
            this.toolStripButton_batchResolve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.toolStripButton_batchResolve.Image = Resources.btn_batch;
            this.toolStripButton_batchResolve.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton_batchResolve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_batchResolve.Name = "toolStripButton_batchResolve";
            this.toolStripButton_batchResolve.Size = new System.Drawing.Size(100, 28);
            this.toolStripButton_batchResolve.Text = "Batch Resolve";
            this.toolStripButton_batchResolve.Click += new System.EventHandler(this.toolStripButton_batchResolve_Click);
            // 
            // toolStripButton_ignoreAll
            // 
            this.toolStripButton_ignoreAll.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.toolStripButton_ignoreAll.Image = Resources.btn_ignoreall;
            this.toolStripButton_ignoreAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_ignoreAll.Name = "toolStripButton_ignoreAll";
            this.toolStripButton_ignoreAll.Size = new System.Drawing.Size(78, 28);
            this.toolStripButton_ignoreAll.Text = "Ignore All";
            this.toolStripButton_ignoreAll.Click += new System.EventHandler(this.toolStripButton_ignoreAll_Click);
            // 
            // fancyListView_dupeFiles
            // 
            this.fancyListView_dupeFiles.BitmapList = null;
            this.fancyListView_dupeFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fancyListView_dupeFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_filename,
            this.columnHeader_size,
            this.columnHeader_dupeDate});
            this.fancyListView_dupeFiles.FullRowSelect = true;
            this.fancyListView_dupeFiles.Location = new System.Drawing.Point(0, 27);
            this.fancyListView_dupeFiles.MultiSelect = false;
            this.fancyListView_dupeFiles.Name = "fancyListView_dupeFiles";
            this.fancyListView_dupeFiles.OwnerDraw = true;
            this.fancyListView_dupeFiles.Size = new System.Drawing.Size(985, 342);
            this.fancyListView_dupeFiles.TabIndex = 4;
            this.fancyListView_dupeFiles.UseCompatibleStateImageBehavior = false;
            this.fancyListView_dupeFiles.View = System.Windows.Forms.View.Details;
            this.fancyListView_dupeFiles.SelectedIndexChanged += new System.EventHandler(this.fancyListView_dupeFiles_SelectedIndexChanged);
            this.fancyListView_dupeFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fancyListView_dupeFiles_MouseDoubleClick);
            // 
            // columnHeader_filename
            // 
            this.columnHeader_filename.Text = "Filename";
            this.columnHeader_filename.Width = 600;
            // 
            // columnHeader_size
            // 
            this.columnHeader_size.Text = "Size";
            this.columnHeader_size.Width = 103;
            // 
            // columnHeader_dupeDate
            // 
            this.columnHeader_dupeDate.Text = "Duplication Date";
            this.columnHeader_dupeDate.Width = 282;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Location = new System.Drawing.Point(0, 370);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 31);
            this.panel1.TabIndex = 3;
            // 
            // pictureBox_status
            // 
            this.pictureBox_status.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_status.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_status.Image")));
            this.pictureBox_status.Location = new System.Drawing.Point(27, 406);
            this.pictureBox_status.Name = "pictureBox_status";
            this.pictureBox_status.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_status.TabIndex = 4;
            this.pictureBox_status.TabStop = false;
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status.Location = new System.Drawing.Point(123, 418);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(121, 20);
            this.label_status.TabIndex = 5;
            this.label_status.Text = "Status: Active";
            // 
            // label_totalFilesProcessed
            // 
            this.label_totalFilesProcessed.Location = new System.Drawing.Point(124, 494);
            this.label_totalFilesProcessed.Name = "label_totalFilesProcessed";
            this.label_totalFilesProcessed.Size = new System.Drawing.Size(249, 13);
            this.label_totalFilesProcessed.TabIndex = 11;
            this.label_totalFilesProcessed.Text = "None";
            // 
            // label_lastDate
            // 
            this.label_lastDate.Location = new System.Drawing.Point(124, 471);
            this.label_lastDate.Name = "label_lastDate";
            this.label_lastDate.Size = new System.Drawing.Size(249, 13);
            this.label_lastDate.TabIndex = 9;
            this.label_lastDate.Text = "None";
            // 
            // label_lastFile
            // 
            this.label_lastFile.Location = new System.Drawing.Point(124, 448);
            this.label_lastFile.Name = "label_lastFile";
            this.label_lastFile.Size = new System.Drawing.Size(249, 13);
            this.label_lastFile.TabIndex = 7;
            this.label_lastFile.Text = "None";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 471);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Last Date:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 448);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Last File:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 494);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Files Processed:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox1.Location = new System.Drawing.Point(387, 416);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(2, 140);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.Location = new System.Drawing.Point(421, 501);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(16, 16);
            this.pictureBox6.TabIndex = 46;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox_pauseResume
            // 
            this.pictureBox_pauseResume.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_pauseResume.Image")));
            this.pictureBox_pauseResume.Location = new System.Drawing.Point(421, 457);
            this.pictureBox_pauseResume.Name = "pictureBox_pauseResume";
            this.pictureBox_pauseResume.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_pauseResume.TabIndex = 43;
            this.pictureBox_pauseResume.TabStop = false;
            // 
            // pictureBox_editWatchedFolders
            // 
            this.pictureBox_editWatchedFolders.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_editWatchedFolders.BackgroundImage")));
            this.pictureBox_editWatchedFolders.Location = new System.Drawing.Point(421, 479);
            this.pictureBox_editWatchedFolders.Name = "pictureBox_editWatchedFolders";
            this.pictureBox_editWatchedFolders.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_editWatchedFolders.TabIndex = 41;
            this.pictureBox_editWatchedFolders.TabStop = false;
            // 
            // linkLabel_pauseResumeOperation
            // 
            this.linkLabel_pauseResumeOperation.AutoSize = true;
            this.linkLabel_pauseResumeOperation.Location = new System.Drawing.Point(443, 460);
            this.linkLabel_pauseResumeOperation.Name = "linkLabel_pauseResumeOperation";
            this.linkLabel_pauseResumeOperation.Size = new System.Drawing.Size(84, 13);
            this.linkLabel_pauseResumeOperation.TabIndex = 0;
            this.linkLabel_pauseResumeOperation.TabStop = true;
            this.linkLabel_pauseResumeOperation.Text = "Pause operation";
            this.linkLabel_pauseResumeOperation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_pauseResumeOperation_LinkClicked);
            // 
            // linkLabel_more
            // 
            this.linkLabel_more.AutoSize = true;
            this.linkLabel_more.Location = new System.Drawing.Point(443, 504);
            this.linkLabel_more.Name = "linkLabel_more";
            this.linkLabel_more.Size = new System.Drawing.Size(31, 13);
            this.linkLabel_more.TabIndex = 2;
            this.linkLabel_more.TabStop = true;
            this.linkLabel_more.Text = "More";
            this.linkLabel_more.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_more_LinkClicked);
            // 
            // linkLabel_selectFolders
            // 
            this.linkLabel_selectFolders.AutoSize = true;
            this.linkLabel_selectFolders.Location = new System.Drawing.Point(443, 482);
            this.linkLabel_selectFolders.Name = "linkLabel_selectFolders";
            this.linkLabel_selectFolders.Size = new System.Drawing.Size(103, 13);
            this.linkLabel_selectFolders.TabIndex = 1;
            this.linkLabel_selectFolders.TabStop = true;
            this.linkLabel_selectFolders.Text = "Edit watched folders";
            this.linkLabel_selectFolders.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_selectFolders_LinkClicked);
            // 
            // label_productVersion
            // 
            this.label_productVersion.AutoSize = true;
            this.label_productVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_productVersion.Location = new System.Drawing.Point(626, 470);
            this.label_productVersion.Name = "label_productVersion";
            this.label_productVersion.Size = new System.Drawing.Size(48, 13);
            this.label_productVersion.TabIndex = 15;
            this.label_productVersion.Text = "Version: ";
            // 
            // label_productName
            // 
            this.label_productName.AutoSize = true;
            this.label_productName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_productName.Location = new System.Drawing.Point(626, 447);
            this.label_productName.Name = "label_productName";
            this.label_productName.Size = new System.Drawing.Size(176, 13);
            this.label_productName.TabIndex = 14;
            this.label_productName.Text = "Snoop-de-dupe for Windows Server";
            // 
            // label_licensedTo
            // 
            this.label_licensedTo.AutoSize = true;
            this.label_licensedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_licensedTo.Location = new System.Drawing.Point(626, 493);
            this.label_licensedTo.Name = "label_licensedTo";
            this.label_licensedTo.Size = new System.Drawing.Size(124, 13);
            this.label_licensedTo.TabIndex = 47;
            this.label_licensedTo.Text = "Licensed to : trial version";
            // 
            // linkLabel_purchaseLicense
            // 
            this.linkLabel_purchaseLicense.AutoSize = true;
            this.linkLabel_purchaseLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_purchaseLicense.Location = new System.Drawing.Point(626, 491);
            this.linkLabel_purchaseLicense.Name = "linkLabel_purchaseLicense";
            this.linkLabel_purchaseLicense.Size = new System.Drawing.Size(111, 15);
            this.linkLabel_purchaseLicense.TabIndex = 16;
            this.linkLabel_purchaseLicense.TabStop = true;
            this.linkLabel_purchaseLicense.Text = "Purchase a license";
            this.linkLabel_purchaseLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_purchaseLicense_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox2.Location = new System.Drawing.Point(598, 416);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(2, 140);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // linkLabel_enterLicenseKey
            // 
            this.linkLabel_enterLicenseKey.AutoSize = true;
            this.linkLabel_enterLicenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_enterLicenseKey.Location = new System.Drawing.Point(626, 515);
            this.linkLabel_enterLicenseKey.Name = "linkLabel_enterLicenseKey";
            this.linkLabel_enterLicenseKey.Size = new System.Drawing.Size(116, 15);
            this.linkLabel_enterLicenseKey.TabIndex = 17;
            this.linkLabel_enterLicenseKey.TabStop = true;
            this.linkLabel_enterLicenseKey.Text = "Activate your license";
            this.linkLabel_enterLicenseKey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_enterLicenseKey_LinkClicked);
            // 
            // timer_periodic
            // 
            this.timer_periodic.Interval = 3000;
            this.timer_periodic.Tick += new System.EventHandler(this.timer_periodic_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 517);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "Data Reclaimed:";
            // 
            // label_dataReclaimed
            // 
            this.label_dataReclaimed.Location = new System.Drawing.Point(124, 517);
            this.label_dataReclaimed.Name = "label_dataReclaimed";
            this.label_dataReclaimed.Size = new System.Drawing.Size(249, 13);
            this.label_dataReclaimed.TabIndex = 49;
            this.label_dataReclaimed.Text = "None";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 540);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Duplicate files:";
            // 
            // label_totalDuplicateFiles
            // 
            this.label_totalDuplicateFiles.Location = new System.Drawing.Point(124, 540);
            this.label_totalDuplicateFiles.Name = "label_totalDuplicateFiles";
            this.label_totalDuplicateFiles.Size = new System.Drawing.Size(249, 13);
            this.label_totalDuplicateFiles.TabIndex = 51;
            this.label_totalDuplicateFiles.Text = "None";
            // 
            // WHSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_totalDuplicateFiles);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_dataReclaimed);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.linkLabel_enterLicenseKey);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.linkLabel_purchaseLicense);
            this.Controls.Add(this.label_productVersion);
            this.Controls.Add(this.label_productName);
            this.Controls.Add(this.label_licensedTo);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox_pauseResume);
            this.Controls.Add(this.pictureBox_editWatchedFolders);
            this.Controls.Add(this.linkLabel_pauseResumeOperation);
            this.Controls.Add(this.linkLabel_more);
            this.Controls.Add(this.linkLabel_selectFolders);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_totalFilesProcessed);
            this.Controls.Add(this.label_lastDate);
            this.Controls.Add(this.label_lastFile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.pictureBox_status);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.fancyListView_dupeFiles);
            this.Controls.Add(this.consoleToolBar_main);
            this.Name = "WHSForm";
            this.Size = new System.Drawing.Size(985, 562);
            this.Load += new System.EventHandler(this.WHSForm_Load);
            this.VisibleChanged += new System.EventHandler(this.WHSForm_VisibleChanged);
            this.consoleToolBar_main.ResumeLayout(false);
            this.consoleToolBar_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pauseResume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_editWatchedFolders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
