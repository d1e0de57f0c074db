using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Smart.Data.WMS
{
    /// <summary>
    /// The common look given to every window the client opens: its grids draw double-buffered, so
    /// large lists scroll without flicker.
    /// </summary>
    public class UIUpdate
    {
        private static readonly PropertyInfo _doubleBuffered =
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);

        public void Update(Form form)
        {
            if (form == null) return;
            foreach (var grid in GetGrids(form))
            {
                _doubleBuffered.SetValue(grid, true, null);
            }
        }

        private static IEnumerable<DataGridView> GetGrids(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                var g = c as DataGridView;
                if (g != null) yield return g;
                foreach (var x in GetGrids(c)) yield return x;
            }
        }
    }
}
