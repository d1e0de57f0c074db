/*
 * Lists the tasks (PTask) of the selected hot plan and runs their waybill printing and batch
 * review. It is driven by the EventBus shared with MainVM and RTasksVM. A plan change reloads the
 * list filtered by hot_plan_id, each task selection is pushed back onto the bus, and the task's
 * order rows come from the bus's GetRtasks, which RTasksVM supplies. Those rows set the item and
 * error counts and decide whether printing is finished and review may start. SetEventBus and
 * SetWBS must be called before selection, printing or review, because _eb and _wbs start out null.
 */
using System;
using System.Collections.Generic;
using Smart.Data.WMS;
using WMS.Man.Pick.HotPlan.Main;
using Calmerio.Helper;
using WMS.Man.Review.WB;
using System.Linq;

namespace WMS.Man.Pick.HotPlan
{
    public class PTasksVM : BaseViewModel.BrowseVM<PTask>
    {
        WBService _wbs;

        PTasksView _view;

        EventBus _eb;
        public PTasksVM()
        {
            Query = new Smart.Data.WMS.PTaskQuery();
        }
        public void SetWBS(WBService wbs)
        {
            _wbs = wbs;
        }
        public override void SetView(BaseViews.AbstractBrowseView view)
        {
            base.SetView(view);
            _view = view as PTasksView;
        }
        public override string GetText()
        {
             return  "波次任务列表";
        }

        protected override IEnumerable<PTask> GetItems()
        {
            return AppContext.Instans.Call<IEnumerable<PTask>>(
                 s=>s.GetPTask( Query));
        }
        public PickHotPlan Plan { get; private set; }
        public void SetEventBus(EventBus eb)
        {
            _eb = eb;
            eb.PickHotPlanChanged += PickHotPlanChanged;
            // NotifyPTaskChange lets other code ask for the current task to be published again.
            // Through ChangeCurrent, this reloads the task's rows and recounts them.
            eb.NotifyPTaskChange = () => { ChangeCurrent(CurrentItem); };
        }
        private void PickHotPlanChanged(object sender, EventArgs<PickHotPlan> e)
        {
            var item = e.Data;
            Plan = item;
            // A null plan clears the list instead of querying, so no task from the previous plan
            // stays visible.
            if (item != null)
            {
                Query.hot_plan_id = item.id;
                RefreshItems();
            }
            else ClearItems();
        }

        public override void ChangeCurrent(PTask item)
        {
             // The task goes onto the bus before the counts are taken, so UpdatePrintResult reads
             // the rows after RTasksVM has been told of the new task.
             _eb.ChangePTask(item);
            UpdatePrintResult();
        }
        public PTaskQuery Query { get; private set; }

        /// <summary>
        /// Writes the row totals onto the selected task. For example, 10 rows of which 2 have
        /// is_error give item_count 10 and error_count 2. NotifyChanged lets the grid redraw those
        /// columns.
        /// </summary>
        private void UpdatePrintResult()
        {
            var a = _eb.GetRtasks();
            if (CurrentItem != null)
            {
                CurrentItem.item_count = a.Count();
                CurrentItem.error_count = a.Where(x => x.is_error).Count();
                CurrentItem.NotifyChanged ();
            }
        }
        /// <summary>
        /// Shows a different confirmation depending on IsPrinted. It then hands WBService a
        /// parameter that carries only the task id, in both Id and ptask_id, with no orders, and
        /// shows the wait form.
        /// </summary>
        public void Print()
        { 
            if (IsPrinted())
            {
                if (!Calmerio.Helper.Misc.ComfirmMessage("已经打印过面单，确认再次批量打印？")) return;
            }
            else
            {
                if (!Calmerio.Helper.Misc.ComfirmMessage("确认开始批量打印面单")) return;
            }
            var headParam = new B2CPrintParam()
            {
                Id = CurrentItem.id,
                ptask_id = CurrentItem.id,
                Orders = new List<B2COrder>().ToArray()
            };
            _wbs.CreateWB(headParam);
            _eb.ShowWaitForm(true);
        }


        /// <summary>
        /// Posts the batch review for the selected task, and the returned task is copied onto
        /// CurrentItem in place. ChangeCurrent then publishes it again so the order rows and counts
        /// reload. Only after that does NotifyCanceled inspect the reloaded rows. Any exception is
        /// shown in a message box.
        /// </summary>
        public void Close()
        {
            try
            {
                if (!IsPrinted())
                {
                    if (!Calmerio.Helper.Misc.ComfirmMessage("所有订单都未打印面单或全部失败？,复核将全部不发货？请确认"))
                    { return; }
                }
                else
                {
                    if (!Calmerio.Helper.Misc.ComfirmMessage("确认批量复核订单？")) return;
                }
                var top = AppContext.Instans.Call<HotReviewPostParam>(s => s.PostHotReview(new HotReviewPostParam() { ptask_id = CurrentItem.id }));
                Objects.Assign2(top.ptask, CurrentItem);
                CurrentItem.NotifyChanged();
                ChangeCurrent(CurrentItem);
                NotifyCanceled();

            }
            catch (Exception e)
            {
                Misc.ExceptionMessageBox(e);
            }
        }

        /// <summary>
        /// Rows that got a waybill number but are flagged as errors are counted and reported in one
        /// message; when there are none, nothing is shown.
        /// </summary>
        private void NotifyCanceled()
        {
            var v = _eb.GetRtasks().Where(x => x.is_error && !string.IsNullOrEmpty(x.wb_id));
            if (v.Count() > 0)
            {
                Calmerio.Helper.Misc.InfoMessageBox(string.Format("面单打印后，有{0}张订单被客户取消，请确认不能发货!", v.Count()));
            }
        }
        protected override Calmerio.Win.BaseVM.Command.AbstractCommands CreateCommands()
        {
            return new PTaskVMCommands(this);
        }
        /// <summary>
        /// Review is offered only for a task with status_id 2 that is not yet reviewed and whose
        /// rows pass IsPrinted.
        /// </summary>
        public bool IsCanClose()
        {
            bool isPrinted = IsPrinted();
            return CurrentItem != null && CurrentItem.status_id == 2 && !CurrentItem.is_reviewed && isPrinted;
        }

        /// <summary>
        /// Returns true unless some row is not an error and still has no wb_id; rows with errors
        /// are ignored. A printed row plus an error row without a waybill gives true. A single
        /// unprinted row without an error gives false. No rows at all gives true.
        /// </summary>
        private bool IsPrinted()
        {
            foreach (var item in _eb.GetRtasks().ToList())
            {
                if (!item.is_error && string.IsNullOrEmpty(item.wb_id)) return false;
            }
            return true;
        }
    }
    public class PTaskVMCommands : Calmerio.Win.BaseVM.Command.BrowseCommands
    {
        PTasksVM _vm;
        public PTaskVMCommands(PTasksVM vm) : base(vm)
        {
            _vm = vm;
            CommandList.Add(PrintAll);
            CommandList.Add(Close);
        }
        public WindowsFormsToolkit.CommandManager.ICommand PrintAll
        {
            get
            {
                // Printing stays enabled after every waybill exists, so the batch can be printed
                // again until the task is reviewed.
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "面单打印", () => _vm.CurrentItem != null && !_vm.CurrentItem.is_reviewed, () =>
                  {
                      _vm.Print();
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.打印,
                    UIType = WindowsFormsToolkit.CommandManager.CommandUIType.LargButton
                };
            }
        }


        public WindowsFormsToolkit.CommandManager.ICommand Close
        {
            get
            {
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "复核", () => 
                  {
                      return _vm.IsCanClose();
                  }, () =>
                  {
                      _vm.Close();
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.检查,
                    UIType = WindowsFormsToolkit.CommandManager.CommandUIType.LargButton
                };
            }
        }
    }
}
