// Stand-in for the home-server console's control library: plain Windows Forms controls under
// the names the add-in uses.
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Controls
{
    public class ConsoleToolBar : ToolStrip
    {
    }

    public class ConsoleToolBarButton : ToolStripButton
    {
    }

    public class RightClickMenu : ContextMenuStrip
    {
    }

    public class RightClickMenuItem : ToolStripMenuItem
    {
    }

    public static class ShareManager
    {
        public const string PublicShareName = "Public";
    }

    /// <summary>
    /// Compares list items by the text of one column, in the given order; None keeps them equal.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }

        public virtual int Compare(object x, object y)
        {
            int result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            return Order == SortOrder.Ascending ? result : Order == SortOrder.Descending ? -result : 0;
        }
    }

    /// <summary>
    /// A details list that draws itself the default way when owner drawn, and sorts by the clicked
    /// column with its ListViewColumnSorter, toggling the order on a second click.
    /// </summary>
    public class FancyListView : ListView
    {
        public ImageList BitmapList { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawSubItem(e);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            ListViewColumnSorter sorter = ListViewItemSorter as ListViewColumnSorter;
            if (sorter != null)
            {
                if (sorter.SortColumn == e.Column)
                {
                    sorter.Order = sorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                }
                else
                {
                    sorter.SortColumn = e.Column;
                    sorter.Order = SortOrder.Ascending;
                }
                Sort();
            }
            base.OnColumnClick(e);
        }
    }
}

namespace Microsoft.HomeServer.Controls.QSM
{
    /// <summary>
    /// What a control asks to be told of; the value indexes the sink's interest table.
    /// </summary>
    public enum QsmInterest
    {
        VolumeChanged = 0,
        ShareChanged = 1,
    }
}

namespace Microsoft.HomeServer.Common.Client
{
    /// <summary>
    /// The console's common images, here blank placeholders.
    /// </summary>
    public static class CommonImages
    {
        public static Bitmap ErrorImage32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap PhotosIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap MusicIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap VideosIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap PublicIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap SoftwareIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap RecordedTVIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap SharedFolderIcon32x32 { get { return new Bitmap(32, 32); } }
        public static Bitmap DupDisabledIcon { get { return new Bitmap(32, 32); } }
        public static Bitmap DupEnabledIcon { get { return new Bitmap(32, 32); } }
        public static Bitmap StatusHealthy32 { get { return new Bitmap(32, 32); } }
        public static Bitmap WarningImage32x32 { get { return new Bitmap(32, 32); } }
    }
}
