/*
 * View model for a pallet and conveyor screen. Refresh queries pallets using Param and splits them
 * by status_id into waiting, picking and picked lists, then loads the conveyor port list. SetView
 * binds each list to its binding source on the view, and it must run before ShiftPortTask, which
 * reads the current port row from that view. TagPrint prints or designs pallet labels from a
 * FastReport template. Reset clears the conveyor after a code check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using WindowsFormsToolkit.MVVM;

namespace WMS.Man
{
    public class CVRVM : ViewModel
    {
        /// <summary>
        /// Set only in SetView, and dereferenced without a check in ShiftPortTask.
        /// </summary>
        private WMS.Man.CVRView _view;

        public CVRVM()
        {
            Param = new Smart.Data.WMS.PPALQuery();
            WaitList = new SortableBindingListA<Smart.Data.WMS.PPALQuery>();
            PickingList = new SortableBindingListA<Smart.Data.WMS.PPALQuery>();
            PickedList = new SortableBindingListA<Smart.Data.WMS.PPALQuery>();
            CVRList = new SortableBindingListA<Smart.Data.WMS.PCVRQuery>();
        }

        public void SetView(WMS.Man.CVRView view)
        {
            WaitList.SetBindingSource(view.bsWait);
            PickingList.SetBindingSource(view.bsPicking);
            PickedList.SetBindingSource(view.bsPicked);
            CVRList.SetBindingSource(view.bsCVR);
            _view = view;
        }

        public SortableBindingListA<Smart.Data.WMS.PPALQuery> WaitList { get; set; }

        public SortableBindingListA<Smart.Data.WMS.PPALQuery> PickingList { get; set; }

        public SortableBindingListA<Smart.Data.WMS.PPALQuery> PickedList { get; set; }

        public SortableBindingListA<Smart.Data.WMS.PCVRQuery> CVRList { get; set; }

        public Smart.Data.WMS.PPALQuery Param { get; set; }

        public void Reset()
        {
            try
            {
                string validateStr = InputTextMessageBox.ShowDialog("输入验证码！", true);
                string configPass = AppContext.Instans.Call(srv => srv.GetKeyValue("WMSConfigPass"));
                // The reset runs only when the typed code equals the server value stored under
                // "WMSConfigPass"; on a mismatch nothing happens and no message is shown.
                if (configPass == validateStr)
                {
                    AppContext.Instans.Call(x => x.CVRReset());
                    Misc.InfoMessageBox("复位成功，请将所有周转箱放置到回流线");
                }
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        public void Refresh()
        {
            try
            {
                var wips = AppContext.Instans.Call(x => x.PALQuery(Param));
                // status_id 0 goes to WaitList, 1 to PickingList and 2 to PickedList; a row with
                // any other status appears in none of them.
                WaitList.AssignItems(wips.Where(x => x.status_id == 0));
                PickingList.AssignItems(wips.Where(x => x.status_id == 1));
                PickedList.AssignItems(wips.Where(x => x.status_id == 2));
                var cvrs = AppContext.Instans.Call(x => x.CVRQuery());
                CVRList.AssignItems(cvrs);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        public void TagPrint()
        {
            var isd = false;
            var pre = InputTextMessageBox.ShowDialog("输入周转箱前缀，输入D+周转箱前缀可进行打印设计", "");
            if (string.IsNullOrEmpty(pre)) return;
            // A leading d or D switches to design mode. For example, "DAB" queries the prefix "AB"
            // and opens the designer without asking for confirmation.
            if (pre.StartsWith("d") || pre.StartsWith("D"))
            {
                pre = pre.Substring(1);
                isd = true;
            }
            var param = new PPALQuery() { PALID = pre };
            var results = AppContext.Instans.Call(x => x.PALQuery(param));
            if (results.Count() == 0)
            { 
                Misc.InfoMessageBox("未找到相关周转箱信息");
                return; 
            }

            // Confirmation, showing the label count, is asked only before real printing.
            if (!isd)
            {
                if (!Misc.ComfirmMessage(string.Format("即将开始周转箱标签，总数:{0}", results.Count())))
                    return;
            }
            
            PrintTag(results, isd);
        }

        private void PrintTag(IEnumerable<PPALQuery> items, bool isd)
        {
            using (FastReport.Report report = new FastReport.Report())
            {
                try
                {
                    // The template is loaded by relative file name, and the data is registered
                    // under "PALTag", the name the template must use. Errors are shown to the user
                    // inside the using block, so the report is still disposed.
                    report.Load("PALTag.frx");
                    report.RegisterData(items, "PALTag");
                    if (isd)
                        report.Design();
                    else
                        report.Print();
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }

        public void ShiftPortTask(bool isforce)
        {
            // Returns quietly when no row is selected, the row is not a PCVRQuery, or its
            // port_status is non-empty; only ports with an empty status can have their task
            // shifted.
            if (_view.bsCVR.Current == null) return;
            var currView = _view.bsCVR.Current as PCVRQuery;
            if (currView == null) return;
            if(!string.IsNullOrEmpty(currView.port_status)) return;
            // The confirmation text changes with isforce, and the first button is the default.
            if (Misc.ComfirmMessage("确认", string.Format("{0}将{1}弹出口弹出当前任务{2}", isforce ? "强制" : "确认", currView.port, currView.pick_task_id), MessageBoxDefaultButton.Button1))
            {
                try
                {
                    AppContext.Instans.Call(x=>x.ShiftPortTask(currView,isforce,true));
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }

    }

}
