using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ServerAddIn;
using Xunit;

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
            Assert.Equal(expected, Utilities.FormatSize(size).Replace(',', '.'));
        }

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

            Assert.Equal(0, sorter.Compare(small, large));
            sorter.SortColumn = 2;
            sorter.Order = SortOrder.Ascending;
            // Column 2 holds text "x" and "y" here, but it compares the sizes in the tags.
            Assert.True(sorter.Compare(large, small) > 0);
            sorter.Order = SortOrder.Descending;
            Assert.True(sorter.Compare(large, small) < 0);
            sorter.SortColumn = 0;
            Assert.True(sorter.Compare(large, small) > 0);
        }

        [Fact]
        public void EveryResourceResolves()
        {
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(System.Drawing.Bitmap)).ToArray();
            Assert.Equal(164, properties.Length);
            foreach (PropertyInfo property in properties)
            {
                Assert.True(property.GetValue(null) != null, property.Name);
            }
        }
    }
}
