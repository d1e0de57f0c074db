/*
 * Saves and restores the layout of every DataGridView on a form, plus extra items from forms that
 * implement ICustForm. Saving walks the form's control tree, builds a FormCust → GridCust →
 * GridColumnCust snapshot, converts it with Compress.ObjectToBytes and writes it to a Cust folder
 * beside the executing assembly. Loading reads that file back with Compress.objXmlDeserialize if
 * it exists. It then matches grids and columns by Name and restores width and display order.
 * Errors in either direction go to a message box instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmerio.Model;
using Calmerio.Helper;

namespace Calmerio.Win.Helper
{
    public static class FormCustHelper
    {
        /// <summary>
        /// Does nothing when no file exists for the form's caption; File.ReadAllBytes runs before
        /// the try, so only deserialization and apply errors reach the message box.
        /// </summary>
        public static void LoadFromCust(Form frm)
        {
            var path = GetFileName(frm);
            if (File.Exists(path))
            {
                var custBytes = File.ReadAllBytes(path);
                try
                {
                    // The as-cast gives null when the result is not a FormCust; the later access
                    // to fc.Grids then throws and is caught below.
                    var fc = Compress.objXmlDeserialize(custBytes, typeof (FormCust)) as FormCust;
                    ApplyFormCust(frm, fc);
                }
                catch (Exception ex)
                {
                    Misc.ErrrorMessageBox(ex.Message);
                }
            }
        }

        public static void SaveFormCust(Form frm)
        {
            try
            {
                // The folder is created on first save so that WriteAllBytes has a directory to
                // write into.
                if (!Directory.Exists(GetPathName()))
                {
                    Directory.CreateDirectory(GetPathName());
                }

                var path = GetFileName(frm);
                var fc = GetFormCust(frm);
                var buf = Compress.ObjectToBytes(fc);
                // Replaces any earlier file saved under the same caption.
                File.WriteAllBytes(path, buf);
            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox(string.Format("保存配置文件错,{0}", ex.Message));
            }
        }
        private static void ApplyFormCust(Form frm, FormCust fc)
        {
            // This is an inner join by Name, so grids without a saved entry, and saved entries
            // without a grid, are skipped.
            var controles = GetGrid(frm).ToList();
            var jc = from g in controles
                     join gc in fc.Grids on g.Name equals gc.Name
                     select new { g, gc };

            foreach (var j in jc)
            {
                ApplyGrid(j.g, j.gc);
            }

            if (frm is ICustForm)
            {
                (frm as ICustForm).SetCustItems(fc.CustItems);
            }
        }

        private static void ApplyGrid(DataGridView g, GridCust gc)
        {
            // As with grids, only columns whose Name appears in the saved data are touched; others
            // keep their designer settings.
            var cons = from x in g.Columns.Cast<DataGridViewColumn>()
                       join c in gc.Columns on x.Name equals c.Name
                       select new { x, c };
            foreach (var j in cons)
            {
                ApplyColumn(g, j.x, j.c);
            }
        }

        /// <summary>
        /// Only Width and DisplayIndex are restored; Visible and HeaderText are recorded when
        /// saving but not read here.
        /// </summary>
        private static void ApplyColumn(DataGridView g, DataGridViewColumn c, GridColumnCust cc)
        {
            c.Width = cc.Width;
            try
            {
                // Indices above ColumnCount are skipped, and any exception from setting
                // DisplayIndex is written to the console so the width already set and the
                // remaining columns still apply.
                if (cc.DisplayIndex <= g.ColumnCount)
                    c.DisplayIndex = cc.DisplayIndex;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private static FormCust GetFormCust(Form frm)
        {
            var fc = new FormCust();
            fc.Name = frm.Name;
            fc.Grids = GetGrid(frm).Select(x => GetGridCust(x)).ToList();
            // Forms without ICustForm keep the empty CustItems list created by the FormCust
            // constructor.
            if (frm is ICustForm)
            {
                fc.CustItems = (frm as ICustForm).GetCustItems().ToList();
            }
            return fc;
        }

        private static GridCust GetGridCust(DataGridView g)
        {
            return new GridCust()
                       {
                           Name = g.Name,
                           Columns = g.Columns.Cast<DataGridViewColumn>().Select(x => GetColumnCust(x)).ToList()
                       };
        }

        private static GridColumnCust GetColumnCust(DataGridViewColumn s)
        {
            var x = new GridColumnCust();
            x.Visible = s.Visible;
            x.Width = s.Width;
            x.DisplayIndex = s.DisplayIndex;
            x.Name = s.Name;
            x.HeaderText = s.HeaderText;
            return x;
        }

        private static string GetPathName()
        {
            var curpath = Assembly.GetExecutingAssembly().Location;
            curpath = Path.GetDirectoryName(curpath);
            // Must name the same folder that GetFileName builds into its path, or saving would
            // write into a directory that was never created.
            return string.Format("{0}\\{1}", curpath, "Cust");
        }

        private static string GetFileName(Form frm)
        {
            var curpath = Assembly.GetExecutingAssembly().Location;
            curpath = Path.GetDirectoryName(curpath);
            // The file is keyed by the form's caption (Text), not its Name, so forms sharing a
            // caption share one file.
            return string.Format("{0}\\{1}\\{2}.xml", curpath, "Cust", frm.Text);
        }

        /// <summary>
        /// Depth-first, pre-order: each control is checked, then its children, so grids nested in
        /// panels or tabs are found too.
        /// </summary>
        private static IEnumerable<DataGridView> GetGrid(Control ctrl)
        {
            foreach (Control ctl in ctrl.Controls)
            {
                if (ctl is DataGridView)
                {
                    yield return ctl as DataGridView;
                }
                foreach (var g in GetGrid(ctl as Control))
                {
                    yield return g;
                }
            }
        }
    }

    public class GridColumnCust
    {
        public string Name { get; set; }
        public int DisplayIndex { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public string HeaderText { get; set; }
    }

    public class GridCust
    {
        public List<GridColumnCust> Columns { get; set; }
        public string Name { get; set; }
    }

    public class FormCust
    {
        public string Name { get; set; }
        public List<GridCust> Grids { get; set; }

        public List<FormCustItem> CustItems { get; set; }

        /// <summary>
        /// Starting with empty lists means a form with no grids or items still saves empty
        /// collections.
        /// </summary>
        public FormCust()
        {
            Grids = new List<GridCust>();
            CustItems = new List<FormCustItem>();
        }
    }

    public class FormCustItem
    {
        public string PropertyName { get; set; }
        public object PropertyValue { get; set; }
    }

    public static class GridHelper
    {
        /// <summary>
        /// Pushes a pending cell edit into the grid so bound data sees the value, e.g. before
        /// reading or saving it.
        /// </summary>
        public static void CommitDataGridCellData(this DataGridView grid)
        {
            if (grid.IsCurrentCellDirty) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
