using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Smart.Data;

namespace WMS.Man
{
    /// <summary>
    /// Small helpers the screens share: grid export, grid cell commits and row colours, hidden
    /// columns, and a server call without the wait window.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Asks for a file name (suggested from title and the time) and writes the grid to it.
        /// </summary>
        public static void DataToExcel(DataGridView grid, string title = null)
        {
            using (var dlg = new SaveFileDialog { Filter = "Excel文件|*.xls|所有文件|*.*", FileName = string.Format("{0}{1:yyyyMMddHHmmss}.xls", title, DateTime.Now) })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                WriteExcel(grid, dlg.FileName);
            }
        }

        /// <summary>
        /// Writes the grid's visible columns (in display order, headers first) and rows, as shown,
        /// to a tab-separated text file that Excel opens.
        /// </summary>
        public static void WriteExcel(DataGridView grid, string fileName)
        {
            var cols = grid.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.Select(x => Clean(x.HeaderText))));
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                sb.AppendLine(string.Join("\t", cols.Select(c => Clean(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
            }
            File.WriteAllText(fileName, sb.ToString(), Encoding.Unicode);
        }

        private static string Clean(string s)
        {
            return (s ?? string.Empty).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        /// <summary>
        /// Calls the server without showing the wait window.
        /// </summary>
        public static TR CallServerNoWait<T, TR>(Func<T, TR> a) where T : SoapHttpClientProtocol, new()
        {
            using (var srv = WSHelper.Create<T>())
            {
                return a(srv);
            }
        }

        /// <summary>
        /// Commits a check box or button cell as soon as it is clicked, so the bound row sees the
        /// new value at once.
        /// </summary>
        public static void CommitDataGridCellData(object sender)
        {
            var grid = sender as DataGridView;
            if (grid != null && grid.IsCurrentCellDirty)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Lets setColor colour the row of the cell being formatted.
        /// </summary>
        public static void ChangeRowColor(DataGridView grid, DataGridViewCellFormattingEventArgs e, Action<DataGridViewRow> setColor)
        {
            if (grid == null || e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count) return;
            setColor(grid.Rows[e.RowIndex]);
        }

        /// <summary>
        /// Hides the grid's columns named (by column name or bound property) in the comma list.
        /// </summary>
        public static void DisableColumn(DataGridView grid, string columns)
        {
            if (string.IsNullOrEmpty(columns)) return;
            var names = new HashSet<string>(columns.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()), StringComparer.OrdinalIgnoreCase);
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (names.Contains(col.Name) || (col.DataPropertyName != null && names.Contains(col.DataPropertyName)))
                    col.Visible = false;
            }
        }
    }
}
