/*
 * Prints the list pages for a review. It fetches the page rows from the service, groups them by
 * print format and printer, and sends each group to a FastReport template loaded from the fmt
 * folder. Holding Shift opens the report designer instead of printing. In that mode a load error
 * still goes on to the designer after the error box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FastReport;
using System.Data.SqlClient;
using System.Windows.Forms;
using Calmerio.WMS.Config;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WMS.Man.Print
{
    public class ListPrint
    {
        private static ListPrint _print ;
        private ListPrint() { }
        static ListPrint()
        {
            _print = new ListPrint();
        }
        public static ListPrint Instans
        {
            get
            {
                return _print;
            }
        }
        

        public bool SendToPrinter(string format, string printer, IEnumerable<OrderPrintPage> tasks)
        {
            var report = new FastReport.Report();
            report.RegisterData(tasks, "rpt");

            // Read once at the start, so the mode stays fixed for the whole call.
            bool IsDesign = AppContext.Instans.Functions.IsShiftKeyDown;
            try
            {
                if (string.IsNullOrEmpty(format))
                { 
                    // An empty format falls back to the Order template, i.e. fmt\Order.frx.
                    format = "Order";
                }

                string fmt_file = string.Format("fmt\\{0}.frx", format);

                report.Load(fmt_file);
                if (!string.IsNullOrEmpty(printer))
                {

                    // The configured name is mapped to a local printer name before it is assigned.
                    string pname = AppContext.Instans.Functions.GetLocalPrinterName( printer );
                    report.PrintSettings.Printer = pname;
                }


                report.PrintSettings.ShowDialog = false;

            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox("打印错误" + ex.Message);
                // False is returned only outside design mode; Invok ignores the result.
                if (!IsDesign) return false;
            }

            if (IsDesign)
            {
                report.Design();
            }
            else report.Print();

            return true;
        }
        

         
        public void Invok(string review_id)
        {
           var tasks = GetData(review_id);
            // For example, pages with formats A, A and B on the same printer give two report runs,
            // one per group.
            foreach(var item in from i in tasks group i by new{i.PrintFormat,i.Printer})
            {
                SendToPrinter(item.Key.PrintFormat, item.Key.Printer, item);
            }
             
        }
        #region 
        private IEnumerable<OrderPrintPage> GetData(string review_id)
        {
            return AppContext.Instans.Call<OrderPrintPage[]>(s => 
                {
                   return s.GetReviewListPrintItems(review_id); 
                });
        }
        #endregion
    }
}
