/*
 * Prints a per-customer summary of one loading task. It fetches the same print model as Print, but
 * registers the model's items collection directly under LoadTaskPrintItem, with no FromExts step.
 * It loads its own template if the file exists. Shift opens the designer; otherwise it prints
 * silently and updates the same LoadTask print count as Print.
 */
using System;
using Calmerio.Tools.ViewModel.Commands;
using Smart.Data.WMS;
using Calmerio.Helper;
using FastReport;
using System.IO;
using WMS.Inv.InvExt;

namespace Man.Loading.Query.Main.Command
{
    public class PrintByCustomer : PrintCurrentCommand<LoadingTask>
    {
        public override void Execute()
        {
            PrintByCustom(_item.Invoke().load_task_id, false);
        }
        /// <summary>
        /// The accessor is wrapped in a new lambda, so the task is read each time the base invokes
        /// it.
        /// </summary>
        public PrintByCustomer(Func<LoadingTask> item) : base(() => item.Invoke(), "客户统计")
        {

        }

        #region print
        /// <summary>
        /// 打印装车单
        /// </summary>
        /// <param name="task_id"></param>
        public void PrintByCustom(string task_id, bool includeUnLoaded)
        {

            var _p = new LoadTaskParam() { load_task_id = task_id, include_un_loaded = includeUnLoaded, include_un_loadedSpecified = true };
            // Errors from this fetch bypass the catch below, because the call sits outside the
            // try.
            load_task_print _m = AppContext.Instans.Call((p) => p.GetLoadPrint(_p));


            using (Report report = new Report())
            {
                try
                {
                    if (File.Exists("LoadTaskPrintItem.frx")) report.Load("LoadTaskPrintItem.frx");
                    // Each item becomes one row of the data source, unlike Print, which registers
                    // the whole model as a single row.
                    report.RegisterData(_m.items, "LoadTaskPrintItem");
                    if (AppContext.Instans.Functions.IsShiftKeyDown) report.Design();
                    else
                    {
                        report.PrintSettings.ShowDialog = false;
                        report.Print();
                        // This is reached only when printing did not throw and the designer was
                        // not opened.
                        var m = AppContext.Instans.Call((p) => p.UpdatePrintCount(PrintTaskType.LoadTask, true, task_id));
                    }
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }
        #endregion

    }
}
