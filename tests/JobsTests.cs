/*
 * Drives the console tab's jobs the way a user would, one test per job. Each test passes a lambda
 * to Run, which supplies an App. The lambda then works on the App's Tab, List, Job and Engine
 * through private members, using Field, Call and Click. Dialogs and message boxes are answered by
 * handlers queued beforehand with When, WhenMessage and WhenFolder, so each handler has to be
 * queued before the click or call that shows its dialog; Answered comes after that call.
 * Background scanning is awaited with WaitFor on a condition. A fixed Pause is used only where a
 * test checks that something stays unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.HomeServer.Controls;
using ServerAddIn;
using Xunit;
using static Tests.App;

namespace Tests
{
    /// <summary>
    /// One test a job, each run from the start as the console runs the tab.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// Opens the More dialog through the panel's link, runs act on it, then leaves with its
        /// exit button. The More handler is queued before the link is invoked. Any handler that act
        /// needs for a dialog opened from More must be queued inside act, before the call that
        /// opens it.
        /// </summary>
        private static void More(App app, Action<More> act)
        {
            app.When<More>(dlg =>
            {
                act(dlg);
                Click(dlg, "button_exitMore");
            });
            Call(app.Tab.DDPanel, "linkLabel_more_LinkClicked");
            app.Answered();
        }

        /// <summary>
        /// Copies the non-generic item collection into an array so LINQ can query it. The array
        /// stays fixed while a test changes selection or removes rows.
        /// </summary>
        private static ListViewItem[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().ToArray();
        }

        [Fact]
        public void Job01_FirstRunCreatesTheJob_ThenOpensTheLicenceDialog_ThenTheWatchedFolders()
        {
            // firstRun starts with no job. The handlers are queued in the order the dialogs are
            // expected: the licence dialog is answered with the trial button, then the
            // watched-folder dialog is closed. After Start, a job exists and settings.xml holds a
            // JobName element.
            Run(app =>
            {
                app.When<login>(dlg => Click(dlg, "button_trial"));
                app.When<FolderSelect>(dlg => Click(dlg, "button_exit"));
                app.Start();
                app.Answered();
                Assert.NotNull(app.Job);
                Assert.Contains("<JobName>", File.ReadAllText(Path.Combine(app.Data, "settings.xml")));
            }, firstRun: true);
        }

        [Fact]
        public void Job02_ListShowsOriginalsWithCopies_RefreshesWithNewOnes_AndSortsByColumn()
        {
            Run(app =>
            {
                // The starting share gives one group, made of a.txt and b.txt. Either file may be
                // listed as the original, so the row text may be either path.
                app.WaitFor(() => app.List.Items.Count == 1, "the duplicate");
                ListViewItem row = app.List.Items[0];
                Assert.Contains(row.Text, new[] { Path.Combine(app.Public, "a.txt"), Path.Combine(app.Public, "b.txt") });
                // Column 1 is the size as text and column 2 must hold something. The group's files
                // are four bytes each.
                Assert.Equal("4 Bytes", row.SubItems[1].Text);
                Assert.NotEmpty(row.SubItems[2].Text);

                // d.txt holds five bytes. The refreshed list then gains a second group whose size
                // is 5 Bytes.
                app.Write("d.txt", "other");
                app.WaitFor(() => app.List.Items.Count == 2, "the new duplicate after a refresh");
                // The first click on column 1 sorts ascending by size, giving 4 then 5. A second
                // click on the same column reverses the order.
                Call(app.List, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "4 Bytes", "5 Bytes" }, Rows(app.List).Select(r => r.SubItems[1].Text));
                Call(app.List, "OnColumnClick", new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "5 Bytes", "4 Bytes" }, Rows(app.List).Select(r => r.SubItems[1].Text));
            });
        }

        [Fact]
        public void Job03_StatusPanelShowsTrialDaysPauseAndCounts()
        {
            Run(app =>
            {
                Label status = Field<Label>(app.Tab.DDPanel, "label_status");
                // Three files and 13 bytes come from the starting share: the two 4-byte files plus
                // one 5-byte file. The a/b pair counts as one duplicate file beyond its original,
                // and nothing has been reclaimed yet.
                app.WaitFor(() => Field<Label>(app.Tab.DDPanel, "label_totalFilesProcessed").Text == "3 files, 13 Bytes", "the files processed");
                app.WaitFor(() => status.Text == string.Format("{0}: 30 {1}", Resources.str_trial_user, Resources.str_days_remaining), "the trial days");
                Assert.Equal("0 files, 0 Bytes", Field<Label>(app.Tab.DDPanel, "label_dataReclaimed").Text);
                Assert.Equal("1 files", Field<Label>(app.Tab.DDPanel, "label_totalDuplicateFiles").Text);

                // Pausing replaces the trial text in the status label with the paused status.
                Call(app.Tab.DDPanel, "linkLabel_pauseResumeOperation_LinkClicked");
                Assert.Equal(Resources.str_status + ": " + Resources.str_paused, status.Text);
            });
            // trialAge 31 puts the trial one day past the 30 days shown above, so the status turns
            // to the expired trial.
            Run(app =>
            {
                Label status = Field<Label>(app.Tab.DDPanel, "label_status");
                app.WaitFor(() => status.Text == Resources.str_status + ": " + Resources.str_expiredTrial, "the expired trial");
                // A fixed wait, because the check is that no files get counted; a WaitFor cannot
                // prove that zero stays zero.
                app.Pause(3000);
                Assert.Equal(0UL, app.Job.TotalFiles);
            }, trialAge: 31);
        }

        [Fact]
        public void Job04_PurchaseGoesToTheStore_AndTheLicenceDialogShowsTheRefusalAndStaysOpen()
        {
            Run(app =>
            {
                // The purchase link is recorded in app.Urls as exactly one address instead of
                // being opened.
                Call(app.Tab.DDPanel, "linkLabel_purchaseLicense_LinkClicked");
                Assert.Equal(new[] { "https://www.store.example/esellerate/buy_now.asp?t=dd-whs" }, app.Urls);

                // The first walk has to finish before the licence dialog is opened, so that it
                // does not overlap the scan.
                app.WaitFor(() => app.List.Items.Count == 1, "the first walk");
                // The first handler fills in an email and order id and registers. The refusal
                // message is answered OK. The licence dialog is still up after that, so the second
                // handler leaves it with the trial button.
                app.When<login>(dlg =>
                {
                    Field<TextBox>(dlg, "textBox_email").Text = "user@example.org";
                    Field<TextBox>(dlg, "textBox_orderId").Text = "ORDER-1";
                    Click(dlg, "button_register");
                });
                app.WhenMessage("OK");
                app.When<login>(dlg => Click(dlg, "button_trial"));
                Call(app.Tab.DDPanel, "linkLabel_enterLicenseKey_LinkClicked");
                app.Answered();
                // Exactly one message was shown, and it begins with the authentication failure
                // text. The user stays on the trial, the typed order id is kept, and no licence
                // dialog is left open.
                Assert.StartsWith(Resources.str_unable_to_auth, app.Messages.Single());
                Assert.True(app.Tab.DDUser.IsTrial);
                Assert.Equal("ORDER-1", app.Tab.DDUser.OrderId);
                Assert.Empty(Application.OpenForms.OfType<login>());
            });
        }

        [Fact]
        public void Job05_PauseStopsTheWalk_AndResumeFindsTheNewCopy()
        {
            Run(app =>
            {
                app.WaitFor(() => app.List.Items.Count == 1, "the duplicate");
                // Pausing sets UserPaused on the job and changes the link text to the resume
                // wording.
                Call(app.Tab.DDPanel, "linkLabel_pauseResumeOperation_LinkClicked");
                Assert.True(app.Job.UserPaused);
                Assert.Equal(Resources.str_resume_operation, Field<LinkLabel>(app.Tab.DDPanel, "linkLabel_pauseResumeOperation").Text);

                // A new copy written while paused must not show up. The fixed four-second wait
                // gives a running walk time to find it, and the list still has one row afterwards.
                app.Write("d.txt", "other");
                app.Pause(4000);
                Assert.Single(app.List.Items);
                // Resuming lets the walk pick up d.txt, and the list grows to two rows.
                Call(app.Tab.DDPanel, "linkLabel_pauseResumeOperation_LinkClicked");
                app.WaitFor(() => app.List.Items.Count == 2, "the copy found after resuming");
            });
        }

        [Fact]
        public void Job06_IgnoreOneByToolbarAndByRightClick_RowsGoAndStayGone()
        {
            Run(app =>
            {
                app.Write("d.txt", "other");
                app.WaitFor(() => app.List.Items.Count == 2, "two duplicates");
                // The ignore button acts on the selected row, so a row must be selected first. The
                // other group is left in the list.
                app.List.Items[0].Selected = true;
                Click(app.Tab.DDPanel, "consoleToolBarButton_ignore");
                Assert.Single(app.List.Items);

                app.List.Items[0].Selected = true;
                // The first item of the right-click menu ignores the remaining selected row the
                // same way.
                Field<RightClickMenu>(app.Tab.DDPanel, "_RightClickMenu").Items[0].PerformClick();
                Assert.Empty(app.List.Items);
                // A refresh reloads from the job, which shows that the ignored groups were dropped
                // there and not only from the list.
                Call(app.Tab.DDPanel, "RefreshDupeList");
                Assert.Empty(app.List.Items);

                // The ignores survive a restart of the service and the console.
                app.Start();
                // Four files means the three starting files plus d.txt. Waiting for this count
                // makes sure a full walk ran after the restart before the list is refreshed.
                app.WaitFor(() => app.Job.TotalFiles == 4, "a walk after the restart");
                Call(app.Tab.DDPanel, "RefreshDupeList");
                Assert.Empty(app.List.Items);
            });
        }

        [Fact]
        public void Job07_IgnoreAllAsksFirst_ThenTheNextOnesLoad()
        {
            Run(app =>
            {
                app.Write("d.txt", "other");
                app.WaitFor(() => app.List.Items.Count == 2, "two duplicates");
                // Ignore all asks for confirmation first. Answering No leaves both rows in place.
                app.WhenMessage("No");
                Click(app.Tab.DDPanel, "toolStripButton_ignoreAll");
                Assert.Equal(2, app.List.Items.Count);

                // Answering Yes clears the list.
                app.WhenMessage("Yes");
                Click(app.Tab.DDPanel, "toolStripButton_ignoreAll");
                Assert.Empty(app.List.Items);
                // A pair written after ignore all still forms a group that loads normally. Ignore
                // all does not block later groups.
                app.Write("e.txt", "third");
                app.Write("f.txt", "third");
                app.WaitFor(() => app.List.Items.Count == 1, "the next duplicate");
                Assert.EndsWith("txt", app.List.Items[0].Text);
            });
        }

        [Fact]
        public void Job08_ResolveDeletesACopy_SetsAnOriginal_CopiesTheList_AndDropsTheResolvedRow()
        {
            Run(app =>
            {
                // d.txt holds the same four bytes as a.txt and b.txt. TotalDupes 2 therefore means
                // one group of three files: an original and two copies.
                app.Write("d.txt", "same");
                app.WaitFor(() => app.Job.TotalDupes == 2 && app.List.Items.Count == 1, "a group of three");
                string original = app.List.Items[0].Text;
                app.List.Items[0].Selected = true;
                app.When<Resolve>(dlg =>
                {
                    ListBox copies = Field<ListBox>(dlg, "listBox_childDupeFiles");
                    Assert.Equal(original, Field<TextBox>(dlg, "textBox_parentDupeFilename").Text);
                    Assert.Equal(2, copies.Items.Count);
                    // The copy's path is taken before deleting so that the test can check the file
                    // is gone from disk.
                    string deleted = (string)copies.Items[0];
                    copies.SelectedIndex = 0;
                    Click(dlg, "button_delete");
                    Assert.False(File.Exists(deleted));

                    // After one delete, exactly one copy is left. Setting it as the original moves
                    // it into the parent box, and the old original drops into the copy list.
                    string chosen = (string)copies.Items.Cast<string>().Single();
                    copies.SelectedIndex = 0;
                    Click(dlg, "button_setOriginal");
                    Assert.Equal(chosen, Field<TextBox>(dlg, "textBox_parentDupeFilename").Text);
                    Assert.Equal(new[] { original }, copies.Items.Cast<string>());

                    // The clipboard text lists the parent first and then the copies, each followed
                    // by CRLF.
                    Click(dlg, "button_copyToClipboard");
                    Assert.Contains(chosen + "\r\n" + original + "\r\n", Clipboard.GetText());

                    // Deleting the old original empties the copy list, which resolves the group.
                    copies.SelectedIndex = 0;
                    Click(dlg, "button_delete");
                    Assert.Empty(copies.Items);
                    Click(dlg, "button_exit");
                });
                // A double click opens the Resolve dialog for the selected row, so that handler
                // has to be queued before this call.
                Call(app.Tab.DDPanel, "fancyListView_dupeFiles_MouseDoubleClick");
                app.Answered();
                Assert.Empty(app.List.Items);
                // Two 4-byte files were deleted, so 2 files and 8 Bytes are reclaimed.
                app.WaitFor(() => Field<Label>(app.Tab.DDPanel, "label_dataReclaimed").Text == "2 files, 8 Bytes", "the data reclaimed");
            });
        }

        [Fact]
        public void Job09_WatchedFolders_AddThePublicShare_RefuseAnOverlap_Remove()
        {
            Run(app =>
            {
                // watch: false starts the job with no watched folders.
                app.When<FolderSelect>(dlg =>
                {
                    ListBox folders = Field<ListBox>(dlg, "listBox_watchedFolders");
                    // Two adds end with only the public share in the list and a folder count of 1.
                    // The second add is refused as an overlap with the folder already there.
                    Click(dlg, "button_addWatchedFolder");
                    Click(dlg, "button_addWatchedFolder");
                    Assert.Equal(new[] { app.Public }, folders.Items.Cast<string>());
                    Assert.Equal(1u, app.Job.WatchedFolderCount);
                    folders.SelectedIndex = 0;
                    Click(dlg, "button_removeWatchedFolder");
                    Assert.Empty(folders.Items);
                    Click(dlg, "button_exit");
                });
                // Three folder answers and one message answer are queued for the two add clicks.
                // The single message is the conflict text naming the public share.
                app.WhenFolder("OK");
                app.WhenFolder("OK");
                app.WhenMessage("OK");
                app.WhenFolder("Cancel");
                Call(app.Tab.DDPanel, "linkLabel_selectFolders_LinkClicked");
                app.Answered();
                Assert.Equal(string.Format(Resources.str_folder_conflict, app.Public), app.Messages.Single());
                // Removing the only folder brings the job's count back to 0.
                Assert.Equal(0u, app.Job.WatchedFolderCount);
            }, watch: false);
        }

        [Fact]
        public void Job10_BatchChooserOpensTheRightDialogWithTheRightSearch()
        {
            Run(app =>
            {
                app.Write("d.txt", "other");
                app.WaitFor(() => app.List.Items.Count == 2, "two duplicates");
                // With the search dialog's default choice, Next leads to the browse-by-folder
                // dialog.
                app.When<HowToSearch>(dlg => Click(dlg, "button_next"));
                app.When<BrowseByFolder>(dlg => Click(dlg, "button_exit"));
                Click(app.Tab.DDPanel, "toolStripButton_batchResolve");
                app.Answered();

                // Each tuple gives a radio button, the text to type, and the number of rows
                // expected. All copies with empty text gives 2. The public share folder gives 2.
                // The name d.txt matches only the group that d.txt belongs to, giving 1.
                foreach (var choice in new[] { Tuple.Create("radioButton_ViewAllDupes", "", 2), Tuple.Create("radioButton_viewSpecificFolder", app.Public, 2), Tuple.Create("radioButton_viewFileType", "d.txt", 1) })
                {
                    app.When<HowToSearch>(dlg =>
                    {
                        Field<RadioButton>(dlg, choice.Item1).Checked = true;
                        // The file-type choice reads the filename box; the other choices read the
                        // folder box.
                        Field<TextBox>(dlg, choice.Item1 == "radioButton_viewFileType" ? "textBox_filename" : "textBox_foldername").Text = choice.Item2;
                        Click(dlg, "button_next");
                    });
                    app.When<BatchCommand>(dlg =>
                    {
                        // BatchCommand keeps exactly the typed text as its search string.
                        Assert.Equal(choice.Item2, Field<string>(dlg, "_SearchString"));
                        app.WaitFor(() => Field<ListView>(dlg, "listView_dups").Items.Count == choice.Item3, "the copies of " + choice.Item1);
                        Click(dlg, "button_Exit");
                    });
                    Click(app.Tab.DDPanel, "toolStripButton_batchResolve");
                    app.Answered();
                }
            });
        }

        [Fact]
        public void Job11_BrowseByFolder_ShowsTreeFilesAndGroup_DeletesACopy_SetsAnOriginal()
        {
            Run(app =>
            {
                // e.txt in a subfolder holds the same four bytes as a.txt and b.txt. TotalDupes 2
                // therefore means a group of three.
                string sub = Directory.CreateDirectory(Path.Combine(app.Public, "sub")).FullName;
                string copy = Path.Combine(sub, "e.txt");
                File.WriteAllText(copy, "same");
                app.WaitFor(() => app.Job.TotalDupes == 2, "the copy in the subfolder");
                app.When<HowToSearch>(dlg => Click(dlg, "button_next"));
                app.When<BrowseByFolder>(dlg =>
                {
                    TreeView tree = Field<TreeView>(dlg, "treeView_folders");
                    Assert.Equal(app.Public, tree.Nodes.Cast<TreeNode>().Single().Text);
                    tree.Nodes[0].Expand();
                    Assert.Equal("sub", tree.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
                    // Selecting the subfolder node fills the file list with only that folder's
                    // file.
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    ListView files = Field<ListView>(dlg, "listView_files");
                    Assert.Equal(copy, Rows(files).Single().Text);
                    files.Items[0].Selected = true;

                    // Selecting the file shows its whole group of three. Deleting it after the Yes
                    // confirmation removes it from disk and leaves two entries.
                    ListView group = Field<ListView>(dlg, "listView_assocaitedFiles");
                    Assert.Equal(3, group.Items.Count);
                    Rows(group).Single(i => i.Text == copy).Selected = true;
                    app.WhenMessage("Yes");
                    Click(dlg, "button_deleteDupe");
                    Assert.False(File.Exists(copy));
                    Assert.Equal(2, group.Items.Count);

                    // A row's Tag is a bool marking the original. The one entry that is not the
                    // original is set as the original, after which its Tag reads true.
                    string other = Rows(group).Single(i => !(bool)i.Tag).Text;
                    Rows(group).Single(i => i.Text == other).Selected = true;
                    Call(dlg, "context_set_original_Click");
                    Assert.True((bool)Rows(group).Single(i => i.Text == other).Tag);
                    Click(dlg, "button_copySelectedToClipboard");
                    Assert.Contains(other + "\r\n", Clipboard.GetText());
                    Click(dlg, "button_exit");
                });
                Click(app.Tab.DDPanel, "toolStripButton_batchResolve");
                app.Answered();
            });
        }

        [Fact]
        public void Job12_BatchList_SetsAnOriginal_MovesRows_DeletesTheBatch_AndClosingIgnoresResolvedGroups()
        {
            Run(app =>
            {
                app.Write("d.txt", "other");
                app.WaitFor(() => app.List.Items.Count == 2, "two duplicates");
                string[] doomed = null;
                string content = null;
                app.When<HowToSearch>(dlg =>
                {
                    Field<RadioButton>(dlg, "radioButton_ViewAllDupes").Checked = true;
                    Click(dlg, "button_next");
                });
                app.When<BatchCommand>(dlg =>
                {
                    ListView dups = Field<ListView>(dlg, "listView_dups"), batch = Field<ListView>(dlg, "listView_selectedDups");
                    app.WaitFor(() => dups.Items.Count == 2, "the copies");
                    // A row's Text is the file name and SubItems[1] is its folder. The row picked
                    // is the one whose file holds "same", the content of the a/b group.
                    ListViewItem row = Rows(dups).Single(i => File.ReadAllText(Path.Combine(i.SubItems[1].Text, i.Text)) == "same");
                    string copy = Path.Combine(row.SubItems[1].Text, row.Text);
                    row.Selected = true;
                    // SubItems[3] holds the group id. Reading the root through the job confirms
                    // the selected file became the original on the job side, not just in the list.
                    Click(dlg, "button_SetAsOriginal");
                    DDServeLib.DupeObject root = new DDServeLib.DupeObject();
                    app.Job.GetRootDupeFromId(row.SubItems[3].Text, root);
                    Assert.Equal(copy, root.Filename);

                    foreach (ListViewItem item in dups.Items)
                    {
                        item.Selected = true;
                    }
                    // Adding every row moves them all into the batch. Removing the first batch row
                    // sends one back, and it is then added again.
                    Click(dlg, "button_AddToBatch");
                    Assert.Equal(2, batch.Items.Count);
                    Assert.Empty(dups.Items);
                    foreach (ListViewItem item in batch.Items)
                    {
                        item.Selected = item.Index == 0;
                    }
                    Click(dlg, "button_RemoveFromBatch");
                    Assert.Single(dups.Items);
                    Assert.Single(batch.Items);
                    dups.Items[0].Selected = true;
                    Click(dlg, "button_AddToBatch");

                    // The paths and one file's content are saved before deleting, for the checks
                    // after the dialog closes.
                    doomed = Rows(batch).Select(i => Path.Combine(i.SubItems[1].Text, i.Text)).ToArray();
                    content = File.ReadAllText(doomed[0]);
                    batch.Items[0].Selected = true;
                    Click(dlg, "button_DeleteAll");
                    ProgressDialog progress = null;
                    // The deletes run under a progress dialog. Its default button is clicked only
                    // once mbComplete is set, and the Exit button being enabled again shows that
                    // the progress dialog has closed.
                    app.WaitFor(() => (progress = Application.OpenForms.OfType<ProgressDialog>().FirstOrDefault()) != null && Field<bool>(progress, "mbComplete"), "the deletes");
                    Click(progress, "button_default");
                    app.WaitFor(() => Field<Button>(dlg, "button_Exit").Enabled, "the progress dialog closed");
                    Assert.Equal(2, doomed.Length);
                    Assert.All(doomed, file => Assert.False(File.Exists(file)));
                    Assert.Empty(batch.Items);
                    Click(dlg, "button_Exit");
                });
                Click(app.Tab.DDPanel, "toolStripButton_batchResolve");
                app.Answered();
                // Closing the batch dialog leaves no group in the main list.
                Assert.Empty(app.List.Items);

                // The resolved groups were ignored on closing: content found again stays hidden.
                app.WaitFor(() => app.Job.TotalFiles == 2, "a walk after the deletes");
                // Four files less the two deleted leaves two. Writing one back makes three, yet
                // TotalDupes stays 0 because its group was ignored on closing.
                File.WriteAllText(doomed[0], content);
                app.WaitFor(() => app.Job.TotalFiles == 3, "the file written again");
                Assert.Equal(0, app.Job.TotalDupes);
            });
            Run(app =>
            {
                // Cancel during a long delete asks first, then stops it with files left in the batch.
                for (int i = 0; i < 100; i++)
                {
                    // One hundred pairs, each with its own content, plus the starting a/b group
                    // make 101 groups.
                    app.Write("many" + i + "a", "group " + i);
                    app.Write("many" + i + "b", "group " + i);
                }
                app.WaitFor(() => app.Job.TotalDupes == 101, "the groups");
                app.When<HowToSearch>(dlg =>
                {
                    Field<RadioButton>(dlg, "radioButton_ViewAllDupes").Checked = true;
                    Click(dlg, "button_next");
                });
                app.When<BatchCommand>(dlg =>
                {
                    ListView dups = Field<ListView>(dlg, "listView_dups"), batch = Field<ListView>(dlg, "listView_selectedDups");
                    app.WaitFor(() => dups.Items.Count == 101, "the copies");
                    foreach (ListViewItem item in dups.Items)
                    {
                        item.Selected = true;
                    }
                    Click(dlg, "button_AddToBatch");
                    batch.Items[0].Selected = true;
                    // The progress handler clicks the default button as soon as the dialog shows,
                    // while the deletes are still running. The Yes answer then confirms the cancel
                    // prompt.
                    app.When<ProgressDialog>(progress => Click(progress, "button_default"));
                    app.WhenMessage("Yes");
                    Click(dlg, "button_DeleteAll");
                    // After the cancel there was exactly one prompt, rows remain in the batch, and
                    // every file still listed exists on disk.
                    app.WaitFor(() => Field<Button>(dlg, "button_Exit").Enabled, "the progress dialog closed");
                    Assert.Equal(Resources.str_prompt_cancel, app.Messages.Single());
                    Assert.NotEmpty(batch.Items);
                    Assert.All(Rows(batch), i => Assert.True(File.Exists(Path.Combine(i.SubItems[1].Text, i.Text))));
                    Click(dlg, "button_Exit");
                });
                Click(app.Tab.DDPanel, "toolStripButton_batchResolve");
                app.Answered();
            });
        }

        [Fact]
        public void Job13_CheckForNewVersion_UpToDate_OrTheUpdateDialogWhoseLinkGoesToTheConsole()
        {
            Run(app =>
            {
                More(app, dlg =>
                {
                    // The first check runs with no update.txt in Root and reports the software up
                    // to date; that message is answered OK.
                    app.WhenMessage("OK");
                    app.When<UpdateSoftware>(update =>
                    {
                        Assert.Equal(string.Format(Resources.str_upgrade_available, "2.0.0"), Field<TextBox>(update, "textBox_upgradeAvailable").Text);
                        Call(update, "linkLabel_Download_LinkClicked");
                        Click(update, "button_upgradeExit");
                    });
                    Call(dlg, "linkLabel_checkForNewVersion_LinkClicked");
                    // Writing the version and address into update.txt makes the second check open
                    // the update dialog. The dialog shows that version, and its download link is
                    // recorded in app.Urls.
                    File.WriteAllLines(Path.Combine(app.Root, "update.txt"), new[] { "2.0.0", "https://download.example/update-2.0.0.zip" });
                    Call(dlg, "linkLabel_checkForNewVersion_LinkClicked");
                });
                Assert.Equal(Resources.str_up_to_date, app.Messages.Single());
                Assert.Equal(new[] { "https://download.example/update-2.0.0.zip" }, app.Urls);
            });
        }

        [Fact]
        public void Job14_DiagnosticLoggingTogglesAndSurvivesARestart_AndTheLogsGoToThePublicShare()
        {
            Run(app =>
            {
                More(app, dlg =>
                {
                    // Enabling diagnostics turns the link text into the disable wording.
                    Call(dlg, "linkLabel_enableDisableDiagnosticLogging_LinkClicked");
                    Assert.Equal(Resources.str_disable_diag, Field<LinkLabel>(dlg, "linkLabel_enableDisableDiagnosticLogging").Text);
                });
                // The setting is read back after a restart, and the diagnostic log then appears in
                // the data folder.
                app.Start();
                Assert.True(app.Engine.Diagnostics);
                app.WaitFor(() => File.Exists(Path.Combine(app.Data, "diagnostic.log")), "the diagnostic log");

                More(app, dlg =>
                {
                    app.WhenMessage("OK");
                    // Copying the logs saves diagnostic.log into the public share and reports that
                    // share in the one message. The second toggle turns diagnostics off.
                    Call(dlg, "linkLabel_copyDiagLogs_LinkClicked");
                    Call(dlg, "linkLabel_enableDisableDiagnosticLogging_LinkClicked");
                });
                Assert.Equal(string.Format(Resources.str_logs_saved, app.Public), app.Messages.Single());
                Assert.True(File.Exists(Path.Combine(app.Public, "diagnostic.log")));
                Assert.False(app.Engine.Diagnostics);
            });
        }

        [Fact]
        public void Job15_AboutBoxShowsNameAndVersion()
        {
            Run(app =>
            {
                More(app, dlg =>
                {
                    app.When<AboutBox>(about =>
                    {
                        // The About box shows the engine's application name, and its version label
                        // ends with the engine's version.
                        Assert.Equal(app.Engine.ApplicationName, Field<Label>(about, "label_productName").Text);
                        Assert.EndsWith(app.Engine.ApplicationVersion, Field<Label>(about, "label_version").Text);
                        Click(about, "button_ok");
                    });
                    Call(dlg, "linkLabel_about_LinkClicked");
                });
            });
        }

        [Fact]
        public void Job16_ExcludesAreSavedAndShownAgain_AndTheScanLeavesTheExcludedFilesOut()
        {
            Run(app =>
            {
                app.Write("x.tmp", "tmpdata");
                app.Write("y.tmp", "tmpdata");
                app.Write(".h1", "hidden");
                app.Write(".h2", "hidden");
                app.Write("big1", "0123456789");
                app.Write("big2", "0123456789");
                // Together with the starting a/b group, the three new pairs give four groups.
                app.WaitFor(() => app.Job.TotalDupes == 4, "four groups");

                More(app, more =>
                {
                    app.When<Excludes>(dlg =>
                    {
                        // Clicking add with an empty box adds nothing; only *.tmp ends up in the
                        // list.
                        Click(dlg, "button_add");
                        Field<TextBox>(dlg, "textBox_exclude").Text = "*.tmp";
                        Click(dlg, "button_add");
                        Field<CheckBox>(dlg, "checkBox_excludeHidden").Checked = true;
                        Field<CheckBox>(dlg, "checkBox_maxSize").Checked = true;
                        Field<TextBox>(dlg, "textBox_maxSize").Text = "10";
                        Click(dlg, "button_exit");
                    });
                    app.When<Excludes>(dlg =>
                    {
                        Assert.Equal(new[] { "*.tmp" }, Field<ListBox>(dlg, "listBox_excludes").Items.Cast<string>());
                        Assert.True(Field<CheckBox>(dlg, "checkBox_excludeHidden").Checked);
                        Assert.True(Field<CheckBox>(dlg, "checkBox_maxSize").Checked);
                        Assert.Equal("10", Field<TextBox>(dlg, "textBox_maxSize").Text);
                        // Unit index 3 is the one that shows a plain byte count, as in RulesTests
                        // where 1536 is shown as 1536 at index 3. So 10 is stored as ten bytes.
                        Assert.Equal(3, Field<ComboBox>(dlg, "comboBox_maxSizeUnits").SelectedIndex);

                        // A size that is no whole number of zero or more is reported, and the dialog stays.
                        Field<TextBox>(dlg, "textBox_maxSize").Text = "-1";
                        // The -1 produces the only message in this test. That message is answered
                        // by the WhenMessage queued before the dialogs open.
                        Click(dlg, "button_exit");
                        Assert.True(dlg.Visible);
                        Field<TextBox>(dlg, "textBox_maxSize").Text = "10";
                        Click(dlg, "button_exit");
                    });
                    app.WhenMessage("OK");
                    Call(more, "linkLabel_setExcludes_LinkClicked");
                    Call(more, "linkLabel_setExcludes_LinkClicked");
                });
                Assert.Single(app.Messages);
                // The exclusions leave one of the four groups, and the refreshed list shows only
                // that group.
                app.WaitFor(() => app.Job.TotalDupes == 1, "only the group not excluded");
                Call(app.Tab.DDPanel, "RefreshDupeList");
                Assert.Single(app.List.Items);
            });
        }

        [Fact]
        public void Job17_ResourceUsageIsSavedAndShownAgain_AndACpuLimitOf0Becomes20()
        {
            Run(app =>
            {
                More(app, more =>
                {
                    app.When<ResourceUsage>(dlg =>
                    {
                        // A CPU limit of 0 is saved as 20, as the second opening of the dialog
                        // shows.
                        Field<TextBox>(dlg, "textBox_maxCPU").Text = "0";
                        Field<TextBox>(dlg, "textBox_msLimit").Text = "5";
                        Field<RadioButton>(dlg, "radioButton_normal").Checked = true;
                        Click(dlg, "button_exit");
                    });
                    app.When<ResourceUsage>(dlg =>
                    {
                        Assert.Equal("20", Field<TextBox>(dlg, "textBox_maxCPU").Text);
                        Assert.Equal("5", Field<TextBox>(dlg, "textBox_msLimit").Text);
                        Assert.True(Field<RadioButton>(dlg, "radioButton_normal").Checked);
                        // An empty CPU box and a non-numeric wait still let the dialog close, but
                        // they do not replace the stored 20 and 5.
                        Field<TextBox>(dlg, "textBox_maxCPU").Text = "";
                        Field<TextBox>(dlg, "textBox_msLimit").Text = "x";
                        Click(dlg, "button_exit");
                    });
                    Call(more, "linkLabel_cpuUsage_LinkClicked");
                    Call(more, "linkLabel_cpuUsage_LinkClicked");
                });
                Assert.Contains("<MaximumCPULoad>20</MaximumCPULoad>", File.ReadAllText(Path.Combine(app.Data, "settings.xml")));
                Assert.Equal(5, app.Job.HardDiskSleepMs);
            });
        }

        [Fact]
        public void Job18_ResetAllHistoryBringsIgnoredGroupsBack()
        {
            Run(app =>
            {
                app.WaitFor(() => app.List.Items.Count == 1, "the duplicate");
                app.List.Items[0].Selected = true;
                // Ignoring the only group empties the list, which gives the reset something to
                // bring back.
                Click(app.Tab.DDPanel, "consoleToolBarButton_ignore");
                Assert.Empty(app.List.Items);

                More(app, dlg =>
                {
                    // The reset asks first (answered Yes) and then reports (answered OK). The
                    // ignored group comes back on a later refresh.
                    app.WhenMessage("Yes");
                    app.WhenMessage("OK");
                    Call(dlg, "linkLabel_resetAll_LinkClicked");
                });
                app.WaitFor(() => app.List.Items.Count == 1, "the ignored duplicate back");
            });
        }
    }
}
