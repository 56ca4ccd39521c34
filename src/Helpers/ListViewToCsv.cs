/*
 * Saves a list view as CSV. ToCSV can write the column titles first, then writes one line per row.
 * ToLine joins each line's cells with commas after Quote wraps any cell that holds a comma, quote
 * or line break.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DealExtremeManager.Helpers
{
    /// <summary>
    /// Writes the rows of a ListView to a CSV file.
    /// </summary>
    public static class ListViewToCsv
    {
        public static void ToCSV(ListView listView, string path, bool includeHeader)
        {
            // An existing file at path is overwritten, and the writer is flushed and closed even
            // if a write throws.
            using (var writer = new StreamWriter(path))
            {
                if (includeHeader)
                    writer.WriteLine(ToLine(listView.Columns.Cast<ColumnHeader>().Select(column => column.Text)));

                foreach (ListViewItem item in listView.Items)
                    writer.WriteLine(ToLine(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text)));
            }
        }

        static string ToLine(System.Collections.Generic.IEnumerable<string> cells)
        {
            return string.Join(",", cells.Select(Quote));
        }

        static string Quote(string cell)
        {
            if (cell.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return cell;

            // Quotes inside the cell are doubled within the wrapping quotes, so a"b becomes
            // "a""b".
            return "\"" + cell.Replace("\"", "\"\"") + "\"";
        }
    }
}
