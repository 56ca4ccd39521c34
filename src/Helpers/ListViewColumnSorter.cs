using System.Collections;
using System.Windows.Forms;

namespace DealExtremeManager.Helpers
{
    /// <summary>
    /// Orders the rows of a ListView by the cells of one column: as numbers when both cells read
    /// as numbers, otherwise as text ignoring case.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;

            var textX = ((ListViewItem)x).SubItems[SortColumn].Text;
            var textY = ((ListViewItem)y).SubItems[SortColumn].Text;

            decimal numberX, numberY;
            int result = decimal.TryParse(textX, out numberX) && decimal.TryParse(textY, out numberY)
                ? numberX.CompareTo(numberY)
                : string.Compare(textX, textY, true);

            return Order == SortOrder.Descending ? -result : result;
        }
    }
}
