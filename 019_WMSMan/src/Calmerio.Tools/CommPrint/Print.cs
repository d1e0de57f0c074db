using System;
using System.Collections.Generic;
using System.IO;
using Calmerio.Helper;

namespace Calmerio.Tools.CommPrint
{
    /// <summary>
    /// The maker's common print helper (Calmerio.Tools, not in the sources): prints a list with
    /// the FastReport template fmt\&lt;name&gt;.frx, the list registered as "rpt"; holding Shift
    /// opens the designer instead.
    /// </summary>
    public class Print
    {
        private static readonly Print _instans = new Print();

        private Print()
        {
        }

        public static Print Instans
        {
            get { return _instans; }
        }

        /// <summary>
        /// False when the template cannot be loaded (the error is shown).
        /// </summary>
        public bool SendToPrinter<T>(IEnumerable<T> items, string name, string printer)
        {
            using (var report = new FastReport.Report())
            {
                report.RegisterData(items, "rpt");
                bool isDesign = Smart.Data.WMS.AppContext.Instans.Functions.IsShiftKeyDown;
                try
                {
                    report.Load(Path.Combine("fmt", name + ".frx"));
                }
                catch (Exception ex)
                {
                    Misc.ErrrorMessageBox("打印错误" + ex.Message);
                    if (!isDesign) return false;
                }
                if (isDesign)
                {
                    report.Design();
                    return true;
                }
                if (!string.IsNullOrEmpty(printer)) report.PrintSettings.Printer = printer;
                report.PrintSettings.ShowDialog = false;
                report.Print();
                return true;
            }
        }
    }
}
