/*
 * Tests parts of the add-in one by one. These are the size formatter, the two list sorters, and
 * the full set of resources. Through the App that Run supplies, it also checks how the Excludes
 * dialog turns a stored byte count into a number and a unit and then stores it back, and that job
 * and engine settings come back after FlushSettings and a new service start.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServerAddIn;
using Xunit;
using DDServeLib;
using static Tests.App;

namespace Tests
{
    public class RulesTests
    {
        [Theory]
        [InlineData(0L, "0 Bytes")]
        [InlineData(1023L, "1023 Bytes")]
        [InlineData(1536L, "1.50 KB")]
        [InlineData(3145728L, "3.00 MB")]
        [InlineData(3221225472L, "3.00 GB")]
        [InlineData(0x18000000000L, "1.50 TB")]
        public void FormatSize_PicksTheLargestUnitStep(long size, string expected)
        {
            // Commas are turned into dots so the expected strings hold under cultures that use a
            // decimal comma. For example, 1536 is 1.5 × 1024, giving 1.50 KB, and 0x18000000000 is
            // 1.5 × 2^40, giving 1.50 TB.
            Assert.Equal(expected, Utilities.FormatSize(size).Replace(',', '.'));
        }

        /// <summary>
        /// Builds a row with columns for the name, the size as text, and the third value twice. The
        /// Tag holds a DupeInfo carrying the name and the size as a number.
        /// </summary>
        private static ListViewItem Row(string name, ulong size, string third)
        {
            ListViewItem item = new ListViewItem(new[] { name, size.ToString(), third, third });
            item.Tag = new DupeInfo(name, size);
            return item;
        }

        [Fact]
        public void ListViewColumnSorter_SortsSizeByNumberAndTextByText_InBothOrders()
        {
            ServerAddIn.ListViewColumnSorter sorter = new ServerAddIn.ListViewColumnSorter();
            ListViewItem small = Row("b", 9, "x"), large = Row("a", 10, "y");

            // On the size column, 9 sorts before 10, although "b" sorts after "a". Switching to
            // column 0 while descending puts "b" before "a", so the result is still negative.
            // SortOrder.None compares every pair as equal.
            sorter.SortColumn = 1;
            sorter.Order = SortOrder.Ascending;
            Assert.True(sorter.Compare(small, large) < 0);
            sorter.Order = SortOrder.Descending;
            Assert.True(sorter.Compare(small, large) > 0);
            sorter.SortColumn = 0;
            Assert.True(sorter.Compare(small, large) < 0);
            sorter.Order = SortOrder.None;
            Assert.Equal(0, sorter.Compare(small, large));
        }

        [Fact]
        public void BatchListViewColumnSorter_SortsSizeColumnByNumber_AndIsNeutralUntilOrdered()
        {
            BatchListViewColumnSorter sorter = new BatchListViewColumnSorter();
            ListViewItem small = Row("b", 9, "x"), large = Row("a", 10, "y");

            // A new batch sorter has no order set and returns 0.
            Assert.Equal(0, sorter.Compare(small, large));
            sorter.SortColumn = 2;
            sorter.Order = SortOrder.Ascending;
            // Column 2 holds text "x" and "y" here, but it compares the sizes in the tags.
            Assert.True(sorter.Compare(large, small) > 0);
            sorter.Order = SortOrder.Descending;
            Assert.True(sorter.Compare(large, small) < 0);
            sorter.SortColumn = 0;
            // Column 0 descending puts "a" after "b", so comparing the large row against the small
            // one gives a positive result.
            Assert.True(sorter.Compare(large, small) > 0);
        }

        [Fact]
        public void EveryResourceResolves()
        {
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(System.Drawing.Bitmap)).ToArray();
            // The count is fixed, so adding or removing a string or bitmap resource means changing
            // 164. Each property is then read and has to return a value.
            Assert.Equal(164, properties.Length);
            foreach (PropertyInfo property in properties)
            {
                Assert.True(property.GetValue(null) != null, property.Name);
            }
        }

        [Fact]
        public void Excludes_ShowsAStoredSizeInTheLargestExactUnit_AndStoresItBack()
        {
            Run(app =>
            {
                // Each tuple gives a stored minimum, the text shown, and the unit index. 3145728
                // is exactly 3 × 2^20, shown as 3 at index 1. 1536 is not a whole number of KB, so
                // it is shown as 1536 at index 3, and 0 is shown the same way.
                foreach (var stored in new[] { Tuple.Create(3145728UL, "3", 1), Tuple.Create(1536UL, "1536", 3), Tuple.Create(0UL, "0", 3) })
                {
                    app.Job.set_ExcludedFilesize(ExcludeFilesize.EFS_Min, stored.Item1);
                    using (Excludes dlg = new Excludes(app.Tab))
                    {
                        Assert.Equal(stored.Item2, Field<TextBox>(dlg, "textBox_minSize").Text);
                        Assert.Equal(stored.Item3, Field<ComboBox>(dlg, "comboBox_minSizeUnits").SelectedIndex);
                        // The stored value is changed to 7 while the dialog is open. The stored
                        // minimum is checked after the dialog is disposed and must equal the
                        // original value, which shows that closing writes the dialog's own number
                        // and unit back.
                        app.Job.set_ExcludedFilesize(ExcludeFilesize.EFS_Min, 7);
                        Call(dlg, "button_exit_Click");
                    }
                    Assert.Equal(stored.Item1, app.Job.get_ExcludedFilesize(ExcludeFilesize.EFS_Min));
                }
            });
        }

        [Fact]
        public void Settings_SurviveFlushSettingsAndANewServiceStart()
        {
            Run(app =>
            {
                app.WaitFor(() => app.List.Items.Count == 1, "the duplicate");
                Job job = app.Job;
                // Ignores the starting group through the job itself, using the guid kept in the
                // row's DupeInfo.
                job.RunDupeAction(((DupeInfo)app.List.Items[0].Tag)._Guid, "", "", DupeAction.DA_Ignore);
                job.AddExcludeType("*.bak");
                job.set_IsExcludedAttributes(ExcludeAttributes.EA_ReadOnly, true);
                job.set_IsExcludedFilesize(ExcludeFilesize.EFS_Max, true);
                job.set_ExcludedFilesize(ExcludeFilesize.EFS_Max, 42);
                job.MaximumCPULoad = 55;
                job.HardDiskSleepMs = 7;
                job.WorkerThreadPriority = DDServeLib.ThreadPriority.TP_Above_Normal;
                app.Engine.Diagnostics = true;
                // FlushSettings writes everything before Start brings up a new service and job.
                app.Engine.FlushSettings();

                app.Start();
                job = app.Job;
                Assert.Equal(new[] { app.Public }, new[] { job.get_WatchedFolderAtIndex(0) });
                Assert.Equal("*.bak", job.get_ExcludeTypeAtIndex(0));
                Assert.True(job.get_IsExcludedAttributes(ExcludeAttributes.EA_ReadOnly));
                Assert.False(job.get_IsExcludedAttributes(ExcludeAttributes.EA_Hidden));
                Assert.True(job.get_IsExcludedFilesize(ExcludeFilesize.EFS_Max));
                Assert.Equal(42UL, job.get_ExcludedFilesize(ExcludeFilesize.EFS_Max));
                Assert.Equal(55, job.MaximumCPULoad);
                Assert.Equal(7, job.HardDiskSleepMs);
                Assert.Equal(DDServeLib.ThreadPriority.TP_Above_Normal, job.WorkerThreadPriority);
                Assert.True(app.Engine.Diagnostics);
                // The trial days are still 30 after the restart. A walk over the three starting
                // files finds no duplicates, which shows the ignore was kept as well.
                Assert.Equal(30, job.DaysRemaining);
                app.WaitFor(() => job.TotalFiles == 3, "a walk");
                Assert.Equal(0, job.TotalDupes);
            });
        }
    }
}
