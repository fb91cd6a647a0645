using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PridaNia.CommandForms.iPropManager
{
    /// <summary>
    /// Sorts the items of a list view by the text of one column, ascending or descending, without
    /// regard to case. SortOrder.None keeps the order in which the items were added.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private readonly CaseInsensitiveComparer textComparer = new CaseInsensitiveComparer();

        public int SortColumn { get; set; }

        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            int result = textComparer.Compare(ColumnText((ListViewItem)x), ColumnText((ListViewItem)y));
            if (Order == SortOrder.Ascending) return result;
            if (Order == SortOrder.Descending) return -result;
            return 0;
        }

        private string ColumnText(ListViewItem item)
        {
            return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : string.Empty;
        }
    }

    public static class ListViewExtensions
    {
        private static readonly ConditionalWeakTable<ListView, SortIcon> sortIcons = new ConditionalWeakTable<ListView, SortIcon>();

        private class SortIcon
        {
            public int Column;
            public SortOrder Order;
        }

        /// <summary>
        /// Shows a sort arrow in the header of the given column (and none in the others). The header
        /// is drawn by the list view's own code, so the column texts stay unchanged.
        /// </summary>
        public static void SetSortIcon(this ListView listView, int columnIndex, SortOrder order)
        {
            if (!sortIcons.TryGetValue(listView, out SortIcon icon))
            {
                icon = new SortIcon();
                sortIcons.Add(listView, icon);
                listView.OwnerDraw = true;
                listView.DrawItem += (s, e) => e.DrawDefault = true;
                listView.DrawSubItem += (s, e) => e.DrawDefault = true;
                listView.DrawColumnHeader += (s, e) => DrawHeader(e, icon);
            }
            icon.Column = columnIndex;
            icon.Order = order;
            listView.Invalidate();
        }

        private static void DrawHeader(DrawListViewColumnHeaderEventArgs e, SortIcon icon)
        {
            e.DrawBackground();
            e.DrawText(TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (e.ColumnIndex != icon.Column || icon.Order == SortOrder.None) return;
            int x = e.Bounds.Right - 12, y = e.Bounds.Top + e.Bounds.Height / 2;
            Point[] arrow = icon.Order == SortOrder.Ascending
                ? new[] { new Point(x, y + 2), new Point(x + 8, y + 2), new Point(x + 4, y - 3) }
                : new[] { new Point(x, y - 2), new Point(x + 8, y - 2), new Point(x + 4, y + 3) };
            e.Graphics.FillPolygon(SystemBrushes.ControlDarkDark, arrow);
        }
    }
}
