/*
 * Prints one loading task through a FastReport template. Execute passes the current task's id with
 * unloaded lines excluded, and PrintCurrent fetches the print model from the service and feeds it
 * to the report. Holding Shift opens the designer; otherwise it prints without a dialog and then
 * updates the print count.
 */
using System;
using Calmerio.Tools.ViewModel.Commands;
using Smart.Data.WMS;
using Calmerio.Helper;
using FastReport;
using System.IO;
using System.Collections.Generic;
using WMS.Inv.InvExt;

namespace Man.Loading.Query.Main.Command
{
    public class Print : PrintCurrentCommand<LoadingTask>
    {
        public override void Execute()
        {
            PrintCurrent(_item.Invoke().load_task_id,false);
        }
        public Print(Func<LoadingTask> item) : base(item,"装车表")
        {

        }

        #region print

        /// <summary>
        /// 打印装车单
        /// </summary>
        /// <param name="task_id"></param>
        public void PrintCurrent(string task_id, bool includeUnLoaded)
        {

            // The Specified flag is set together with include_un_loaded, so the false value passed
            // by Execute still counts as supplied.
            var _p = new LoadTaskParam() { load_task_id = task_id, include_un_loaded = includeUnLoaded, include_un_loadedSpecified = true };
            // This call is outside the try, so a failure here goes to the caller, not to the
            // message box.
            load_task_print _m = AppContext.Instans.Call((p) => p.GetLoadPrint(_p));

            _m.items.FromExts();
            List<load_task_print> list = new List<load_task_print>();
            list.Add(_m);
            using (Report report = new Report())
            {
                try
                {
                    // The relative path resolves against the working directory; if the file is
                    // missing, the report runs with no template loaded.
                    if (File.Exists("LoadTaskPrint.frx")) report.Load("LoadTaskPrint.frx");
                    // The single model is wrapped in a one-element list, so the template sees one
                    // record named LoadTaskItems.
                    report.RegisterData(list, "LoadTaskItems");
                    if (AppContext.Instans.Functions.IsShiftKeyDown) report.Design();
                    else
                    {
                        report.PrintSettings.ShowDialog = false;
                        report.Print();
                        // This runs only after Print returns without throwing, and it never runs
                        // in design mode.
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
