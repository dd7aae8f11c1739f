/*
 * Orders ListView items for list sorting: column index 2 compares the numeric _Size held in each
 * item's Tag as DupeInfo, and every other column compares its subitem text. The caller sets
 * SortColumn and Order before the list sorts, and with Order left at None every pair compares
 * equal.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace ServerAddIn
{
    public class BatchListViewColumnSorter : IComparer
    {
        private int ColumnToSort;
        private System.Windows.Forms.SortOrder OrderOfSort;
        
        public BatchListViewColumnSorter()
        {
            ColumnToSort = 0;
            OrderOfSort = System.Windows.Forms.SortOrder.None;
        }

        public int Compare(object x, object y)
        {
            var listviewX = (System.Windows.Forms.ListViewItem)x;
            var listviewY = (System.Windows.Forms.ListViewItem)y;

            int compareResult = 0;
            // Raw byte counts are compared so that 900 sorts before 10000, which a text compare of
            // "900" and "10000" would reverse.
            if (this.SortColumn == 2) // Size
            {
                compareResult = ((DupeInfo)listviewX.Tag)._Size.CompareTo(((DupeInfo)listviewY.Tag)._Size);
            }
            else
            {
                compareResult = System.String.Compare(listviewX.SubItems[SortColumn].Text, listviewY.SubItems[SortColumn].Text);
            }

            if (Order == System.Windows.Forms.SortOrder.Ascending)
            {
                return compareResult;
            }
            else if (Order == System.Windows.Forms.SortOrder.Descending)
            {
                return (-compareResult);
            }
            return 0;
        }

        public int SortColumn
        {
            set { 
                ColumnToSort = value; 
            }
            get { 
                return ColumnToSort; 
            }
        }

        public System.Windows.Forms.SortOrder Order
        {
            set { 
                OrderOfSort = value; 
            }
            get { 
                return OrderOfSort;
            }
        }
    }
}
