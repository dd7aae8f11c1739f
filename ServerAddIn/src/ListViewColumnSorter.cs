/*
 * Sorts list view rows when a column header is clicked. Column 1 compares the numeric size held in
 * each row's DupeInfo tag, and every other column compares the sub-item text. The result is then
 * negated for descending order.
 */
using System;
using System.Windows.Forms;

namespace ServerAddIn
{
    /// <summary>
    /// Pairs an identifier string with a size. The sorter reads _Size from a row's Tag, so rows
    /// meant for sorting on column 1 need one of these as their Tag.
    /// </summary>
    public class DupeInfo
    {
        public string _Guid;
        public UInt64 _Size;

        public DupeInfo(string Guid, UInt64 Size)
        {
            _Guid = Guid;
            _Size = Size;
        }
    }

    public class ListViewColumnSorter : Microsoft.HomeServer.Controls.ListViewColumnSorter
    {
        public override int Compare(object x, object y)
        {
            int CompareResult = 0;
            ListViewItem listviewX, listviewY;

            // Cast the objects to be compared to ListViewItem objects
            listviewX = (ListViewItem) x;
            listviewY = (ListViewItem) y;

            // Column 1 uses the tag so that sizes order numerically. For example, 9 and 10 compare
            // as 9 < 10, whereas text comparison would put "10" before "9". If a row's Tag is not
            // a DupeInfo, the cast throws.
            if (SortColumn == 1)
            {
                DupeInfo dupeInfoX = (DupeInfo) listviewX.Tag;
                DupeInfo dupeInfoY = (DupeInfo) listviewY.Tag;

                CompareResult = dupeInfoX._Size.CompareTo(dupeInfoY._Size);
            }

            else
            {
                // Compare the two items
                CompareResult = String.Compare(listviewX.SubItems[SortColumn].Text,
                    listviewY.SubItems[SortColumn].Text);
            }

            // Calculate correct return value based on object comparison
            if (Order == SortOrder.Ascending)
            {
                return CompareResult;
            }

            if (Order == SortOrder.Descending)
            {
                return (-CompareResult);
            }

            // When Order is neither ascending nor descending, every pair compares equal and the
            // rows keep no particular order.
            return 0;
        }
    }
}
