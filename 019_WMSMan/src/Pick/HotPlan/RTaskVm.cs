/*
 * Lists the order rows (RTask) of the task selected in PTasksVM and prints one waybill at a time.
 * It listens on the shared EventBus for task and plan changes. It also publishes its own Items as
 * the bus's GetRtasks, which PTasksVM reads to count rows and decide whether printing is finished.
 */
using System;
using System.Collections.Generic;
using Smart.Data.WMS;
using WMS.Man.Pick.HotPlan.Main;
using Calmerio.Helper;
using WMS.Man.Review.WB;

namespace WMS.Man.Pick.HotPlan
{
    public class RTasksVM : BaseViewModel.BrowseVM<RTask>
    {
        private PickHotPlan _plan;

        private WBService _wbs;
        public RTasksVM()
        {
            Query = new Smart.Data.WMS.RTaskQuery();
        }
        public override string GetText()
        {
             return  "波次订单列表";
        }

        protected override IEnumerable<RTask> GetItems()
        {
            // With no task selected, ptask_id is empty and no service call is made.
            if (String.IsNullOrEmpty(Query.ptask_id)) return GetEmptyItems();
            return AppContext.Instans.Call<IEnumerable<RTask>>(
                 s=>s.GetRTask( Query));
        }

        public EventBus EventBus { get; private set; }
        public void SetEventBus(EventBus eb)
        {
            EventBus = eb;
            EventBus.PTaskChanged += PTaskChanged;
            EventBus.PickHotPlanChanged += PlanChanged;
            // The lambda returns the live Items collection, so readers see the rows of the latest
            // load rather than a snapshot.
            EventBus.GetRtasks = () => Items;
        }
        public PTask PTask { get; private set; }
        private void PlanChanged(object sender, EventArgs<PickHotPlan> e)
        {
            _plan = e.Data;
        }
        private void PTaskChanged(object sender, EventArgs<PTask> e)
        {
            var item = e.Data;
            PTask = e.Data;
            if (item != null)
            {
                Query.ptask_id = item.id;
                RefreshItems();
            }
            else
            {
                // Clearing ptask_id as well keeps a later refresh from reloading the previous
                // task's rows.
                Query.ptask_id = string.Empty;
                Items.Clear();
            }
        }
        public RTaskQuery Query { get; private set; }
        public void SetWBS(WBService wbs)
        {
            _wbs = wbs;
        }
        protected override Calmerio.Win.BaseVM.Command.AbstractCommands CreateCommands()
        {
            return new RTaskVMCommands(this);
        }
        public void Print()
        {
            // The current row's id is sent as the order id in a one-element list, so only that
            // order's waybill is printed.
            _wbs.Print(new List<Smart.Data.WMS.B2COrder>() { new Smart.Data.WMS.B2COrder() { id = CurrentItem.id } });
        }
    }
    public class RTaskVMCommands : Calmerio.Win.BaseVM.Command.BrowseCommands
    {
        RTasksVM _vm;
        public RTaskVMCommands(RTasksVM vm) : base(vm)
        {
            _vm = vm;
            CommandList.Add(PrintAll);
        }

        public WindowsFormsToolkit.CommandManager.ICommand PrintAll
        {
            get
            {
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "打印当前", () => _vm.CurrentItem != null && !_vm.PTask.is_reviewed, () =>
                  {
                      _vm.Print();
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.打印,
                    UIType = WindowsFormsToolkit.CommandManager.CommandUIType.LargButton
                };
            }
        }
    }
}
