/*
 * Drives the hot-plan browse screen. MainVM loads PickHotPlan rows from the service using Query,
 * and MainCommands exposes add, add-from-orders, edit, execute and close buttons that all call
 * into MainVM. Add and edit work on a copy held in EditItem, which SaveItem sends to the service
 * and AfterSave merges back into the list. Execute and close skip the dialog and only move
 * status_id from 0 to 1 and from 1 to 2. MainVM owns the EventBus it shares with the task view
 * models: a newly selected plan is pushed onto it, and the bus calls PrintList back to print
 * orders through FastReport templates.
 */
using System;
using System.Collections.Generic;
using Smart.Data.WMS;
using WMS.Man.Pick.HotPlan.Main;
using Calmerio.Helper;
using FastReport;
using System.Linq;


namespace WMS.Man.Pick.HotPlan
{
    /// <summary>
    /// The constructor reads each property once to fill CommandList in toolbar order. Each getter
    /// builds a fresh ActionCommand on every read, and its enable lambda reads _vm.CurrentItem
    /// whenever it is evaluated.
    /// </summary>
    public class MainCommands : Calmerio.Win.BaseVM.Command.BrowseCommands
    {
        MainVM _vm;
        public MainCommands(MainVM vm) : base(vm)
        {
            _vm = vm;
            CommandList.Add(CmdAdd);

            CommandList.Add(CmdAddFromOrders);

            CommandList.Add(CmdEdit);
            CommandList.Add(Calmerio.Win.BaseVM.Command.SeparatorCommand.Instans);

            CommandList.Add(CmdExecute);
            CommandList.Add(CmdClose);
            CommandList.Add(Calmerio.Win.BaseVM.Command.SeparatorCommand.Instans);


        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdAdd
        {
            get
            {
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "添加", () => true, () =>
                      {
                          _vm.Edit(EditType.Add);
                      })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.添加,
                };
            }
        }

        public WindowsFormsToolkit.CommandManager.ICommand CmdAddFromOrders
        {
            get
            {
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "从订单添加", () => true, () =>
                  {
                      _vm.AddFromOrders();
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.添加,
                    UIType = WindowsFormsToolkit.CommandManager.CommandUIType.LargButton
                };
            }
        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdEdit
        {
            get
            {
                // Edit is offered for any selected plan whose status is not Canceled, including
                // running and finished plans.
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "编辑", () => _vm.CurrentItem != null && Calmerio.Model.OrderStatusExt.GetStatus(_vm.CurrentItem) != Calmerio.Model.OrderStatus.Canceled, () =>
                  {
                      _vm.Edit(EditType.Edit);
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.编辑,
                    UIType = WindowsFormsToolkit.CommandManager.CommandUIType.LargButton
                };
            }
        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdExecute
        {
            get
            {
                // Only a plan with status_id 0 can be started; Edit(EditType.Exec) then saves it
                // with status_id 1.
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "执行", () => _vm.CurrentItem != null && _vm.CurrentItem.status_id == 0, () =>
                  {
                      _vm.Edit(EditType.Exec);
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.下一步,
                };
            }
        }
        public WindowsFormsToolkit.CommandManager.ICommand CmdClose
        {
            get
            {
                // Closing is allowed only while status_id is 1, that is after Execute;
                // Edit(EditType.Close) saves it with status_id 2.
                return new WindowsFormsToolkit.CommandManager.ActionCommand(
                  "结束", () => _vm.CurrentItem != null && _vm.CurrentItem.status_id == 1, () =>
                  {
                      _vm.Edit(EditType.Close);
                  })
                {
                    ButtonImage = WindowsFormsToolkit.CommandManager.ButtonImage.检查,
                };
            }
        }
    }
    public class MainVM : BaseViewModel.BrowseVM<PickHotPlan>
    {
        public EventBus EventBus { get; private set; }
        public MainVM()
        {
              
            // Every filter field starts at -100 before the first load. GetItems sends this same
            // Query object, so any later change to it applies on the next refresh.
            Query = new Smart.Data.WMS.PickHotPlanQuery() { oid = -100,
                order_type_id = -100 ,
                status_id = -100 };
             
            CodeVM = new CodeVM();
            EventBus = new EventBus();
            // The bus calls back into PrintList, so printing through the bus uses this VM's
            // CurrentItem as the plan.
            EventBus.OnPrintList = PrintList;
        }

        public override string GetText()
        {
            return  "爆款计划";
        } 
        public string Name 
        {
            get 
            {
                return  "爆款任务"; 
            }
        }
        protected override IEnumerable<PickHotPlan> GetItems()
        {
             return AppContext.Instans.Call<IEnumerable<PickHotPlan>>(
                 s => s.GetPickHotPlans(Query));
        }
        public PickHotPlanQuery Query { get; private set; }
        protected override Calmerio.Win.BaseVM.Command.AbstractCommands CreateCommands()
        {
            return new MainCommands(this);
        }
        public CodeVM CodeVM { get; set; }

        public override void ChangeCurrent(PickHotPlan item)
        {
            // Handlers of CurrentChanged run before CurrentItem is updated. Inside a handler
            // CurrentItem still holds the previous plan, and only the event args carry the new
            // one.
            if (CurrentChanged != null) CurrentChanged(this,new EventArgs<PickHotPlan>(item));
            CurrentItem = item;
            // Hands the plan to the shared EventBus; PTasksVM and RTasksVM subscribe to its
            // PickHotPlanChanged event to follow the selected plan.
            EventBus.ChangeHotPlan(item); 
        }
        public EventHandler<EventArgs<PickHotPlan>> CurrentChanged { get; set; }
        public PickHotPlan CurrentItem {get;private set ;}
        public PickHotPlan EditItem { get; private set; }
        /// <summary>
        /// Works on EditItem, a fresh PickHotPlan, so CurrentItem changes only after a save
        /// succeeds and AfterSave copies the result back. For edit, execute and close, the current
        /// plan is copied in first. Execute and close then save directly after a confirmation and
        /// never open the dialog, though the dialog object is still created and disposed.
        /// </summary>
        public void Edit(EditType  et)
        {
            using (var f = new Manual.InputView())
            {
                EditItem = new PickHotPlan();
                var isEdit = et != EditType.Add;
                if (isEdit) Objects.Assign2(CurrentItem, EditItem);
                if (et == EditType.Exec) 
                {
                    if (!Calmerio.Helper.Misc.ComfirmMessage("确认开始执行?")) return;
                    // For example, Exec on a plan with status_id 0 copies it, sets the copy to 1
                    // and sends an Update; CurrentItem shows 1 only after AfterSave.
                    EditItem.status_id = 1;
                    SaveItem(SaveAction.Update);
                    return;
                }
                if (et == EditType.Close)
                {
                    if (!Calmerio.Helper.Misc.ComfirmMessage("确认结束执行?")) return;
                    EditItem.status_id = 2;
                    SaveItem(SaveAction.Update);
                    return;
                }
                else  
                {
                    // The dialog is bound to this whole VM rather than to a single item. Add opens
                    // it in Add mode and Edit opens it in Update mode.
                    f.SetDataSource (this);
                    f.ShowDialog(isEdit ? SaveAction.Update : SaveAction.Add);
                }
            }
        }
        /// <summary>
        /// Merges a saved EditItem into the browse list. A new plan is appended. An updated plan is
        /// copied onto the existing CurrentItem object, so the same row stays selected and is told
        /// to redraw. A deleted plan's row is removed.
        /// </summary>
        private void AfterSave(SaveAction sa)
        {
            switch (sa)
            {
                case SaveAction.Add:
                    Items.Add(EditItem);
                    break;
                case SaveAction.Update:
                    Objects.Assign2(EditItem, CurrentItem);
                    CurrentItem.NotifyChange();
                    break;
                case SaveAction.Delete:
                    Items.Remove(CurrentItem);
                    break;
            }
        }
 
        /// <summary>
        /// Returns true only when the service call and the result check both finish without an
        /// exception. Any exception from either is shown in a message box, and the method returns
        /// false without touching the list.
        /// </summary>
        public bool SaveItem(SaveAction sa)
        {
            //配置参数保存
            EditItem.WriteConfig();
            // The request carries EditItem itself together with the action, so one service method
            // handles add, update and delete.
            var sm = new PickHotPlanSave() { Action = sa, Obj = EditItem };
            try
            {
                var back = AppContext.Instans.Call<PickHotPlanSave>(
                    s => s.SavePickHotPlan(sm));
                Calmerio.Model.SaveResultTool.Check(back);
                //如果为添加方式，那么返回的ID要赋值到Obj中
                EditItem = back.Obj as PickHotPlan;
                // AfterSave runs on the object returned by the service, so the list receives
                // values the server filled in rather than the local copy.
                AfterSave(sa);
                return true;
            }
            catch (Exception e)
            {
                e.ExceptionMessageBox();
            }
            return false;
        }

        /// <summary>
        /// Called through EventBus.OnPrintList. The per-order list prints only when the system pick
        /// setting enables it, but the summary prints whenever there is more than one order,
        /// whatever that setting is. So 1 order gives at most the list, and 3 orders give the list
        /// (if enabled) plus a summary with OrderCount 3.
        /// </summary>
        public void PrintList(IEnumerable<B2COrder> items)
        {
            if (AppContext.Instans.Configs.System.Pick.Create.IsHotOrderPrintList) PrintListInner(items);
            if (items.Count() > 1) PrintSum(items);
        }
        public void PrintListInner(IEnumerable<B2COrder> items)
        {
            // An empty batch prints nothing.
            if (items.Count() == 0) return;
            // Each order gets the current plan's Param.items as HotItems so the template can show
            // them; this needs CurrentItem to be set.
            foreach (var item in items)
            {
                item.HotItems = CurrentItem.Param.items;
            }
            FastReport.Report report = new FastReport.Report();
            try
            {
                var dt = items.ToList();
                // The data is registered under the name B2CHot, which the template loaded from
                // fmt\B2CHot.frx, relative to the working directory, refers to.
                report.RegisterData(dt, "B2CHot");
                var fileName = string.Format("fmt\\{0}.frx", "B2CHot");
                report.Load(fileName);
                // The print dialog is suppressed so printing starts without asking the user. If
                // registering or loading fails, the error is shown and the code still goes on to
                // print or design.
                report.PrintSettings.ShowDialog = false;
            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
            }
            //设计或者打印
            try
            {
                // Holding Shift opens the FastReport designer on the loaded template instead of
                // printing.
                if (AppContext.Instans.Functions.IsShiftKeyDown) report.Design();
                else report.Print();
            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox("打印B2C清单错误" + ex.Message);
            }
        }
        /// <summary>
        /// Prints one summary record. The single-element list wraps the current plan and all
        /// orders, so the B2CHotSum template sees one row with Plan, Orders and OrderCount.
        /// </summary>
        private void PrintSum(IEnumerable<B2COrder> items)
        {
            FastReport.Report report = new FastReport.Report();
            try
            {
                var dt = new List<PrintSum>() { new PrintSum() { Plan = CurrentItem, Orders = items } };
                report.RegisterData(dt, "B2CHotSum");
                var fileName = string.Format("fmt\\{0}.frx", "B2CHotSum");
                report.Load(fileName);
                report.PrintSettings.ShowDialog = false;
            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox("打印格式文件不存在" + ex.Message);
            }
            //设计或者打印
            try
            {
                if (AppContext.Instans.Functions.IsShiftKeyDown) report.Design();
                else report.Print();
            }
            catch (Exception ex)
            {
                Misc.ErrrorMessageBox("打印B2C汇总错误" + ex.Message);
            }
        }
        public class PickHotPlanEventargs : EventArgs
        {
            public PickHotPlanEventargs()
            {

            }
        }
        /// <summary>
        /// Only opens the group-by-hot-key order view modally; the plan list is not refreshed here
        /// afterwards.
        /// </summary>
        public void AddFromOrders()
        {
            using (var f = new PickOrderGroupByHotKeyView())
            {
                f.ShowDialog();
            }
        }
    }
    /// <summary>
    /// Row type for the summary report. OrderCount enumerates Orders on every read, so a lazily
    /// built sequence is evaluated again each time it is read.
    /// </summary>
    public class PrintSum
    {
        public PickHotPlan Plan { get; set; }
        public IEnumerable<B2COrder> Orders { get; set; }
        public int OrderCount { get { return Orders.Count(); } }
    }
}
