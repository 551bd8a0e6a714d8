using System.Collections;
using System.Windows.Forms;

namespace MDB2
{
    /// <summary>
    /// Vergleicht zwei ListViewItems nach dem Text der Spalte SortColumn, absteigend bei SortOrder.Descending.
    /// Anfangs aufsteigend nach Spalte 0, wie die Listen im Designer (Sorting = Ascending).
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn = 0;
        public SortOrder Order = SortOrder.Ascending;

        public int Compare(object x, object y)
        {
            int result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);
            if (Order == SortOrder.Descending) return -result;
            return result;
        }
    }
}
