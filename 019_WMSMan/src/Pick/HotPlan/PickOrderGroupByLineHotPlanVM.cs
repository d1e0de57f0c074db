/*
 * Browse view-model for the order groups, split by route line and work zone, that belong to one
 * hot-item plan. It does not choose the plan itself. After SetEventBus, each PickHotPlanChanged
 * event stores the plan, sets Query.hot_plan_id and reloads the rows, or clears them when the plan
 * is null. CreatePTask opens a wave-creation dialog for the current plan and row, and after OK it
 * refreshes and republishes the plan on the bus. Remove sends a delete request for the row after
 * confirmation. SetEventBus must come before CreatePTask because _eb is used there.
 */
using System;
using System.Collections.Generic;
using Smart.Data.ViewModel;
using Smart.Data.WMS;
using System.Windows.Forms;
using Calmerio;
using Calmerio.Helper;
using WMS.Man.Pick.HotPlan.PTaskCreate;
using WMS.Man.Pick.HotPlan.Main;
using Calmerio.Model;
using BaseViewModel;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.Pick.HotPlan
{
    public class PickOrderGroupByLineHotPlanVM : BrowseVM<PickOrderGroupByLineHotPlan>
    {

        /// <summary>
        /// Both fields stay null until SetEventBus is called and the first plan-change event
        /// arrives.
        /// </summary>
        EventBus _eb;
        PickHotPlan _plan;
        public PickOrderGroupByLineHotPlanVM()
        {
            Query = new PickOrderGroupByLineHotPlanQuery();
        }


        public override string GetText()
        {
            return "爆款订单汇总";
        }

        protected override IEnumerable<PickOrderGroupByLineHotPlan> GetItems()
        {
            return AppContext.Instans.Call<IEnumerable<PickOrderGroupByLineHotPlan>>(s => s.GetPickOrderGroupByHotPlanAndLine(Query));
        }

        public PickOrderGroupByLineHotPlanQuery Query
        {
            get;
            private set;
        }

        public void SetEventBus(EventBus eb)
        {
            this._eb = eb;
            eb.PickHotPlanChanged += new EventHandler<EventArgs<PickHotPlan>>(PickHotPlanChanged);
        }

        private void PickHotPlanChanged(object sender, EventArgs<PickHotPlan> e)
        {
            ParentChanged(e.Data);
        }

        private void ParentChanged(PickHotPlan item)
        {
            // Stored even when null, so a later CreatePTask would pass a null plan to
            // PTaskCreateVM.
            _plan = item;
            if (item != null)
            {
                // The plan id is set before the refresh so GetItems sends the new filter. For a
                // null plan the rows are cleared locally and no server call is made.
                Query.hot_plan_id = item.id;
                this.RefreshItems();
            }
            else
                Items.Clear();
        }

        protected override AbstractCommands CreateCommands()
        {
            return new PickOrderGroupByLineHotPlanCommands(this);
        }

        public void CreatePTask()
        {
            try
            {
                // The dialog's view-model gets both the plan and the selected group row. Nothing
                // changes here unless the dialog returns OK.
                PTaskCreateVM vm = new PTaskCreateVM(_plan, CurrentItem);
                PTaskCreateView f = new PTaskCreateView();
                f.SetViewModel(vm);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.RefreshItems();
                    // Publishes the same plan again so other listeners on the bus can reload their
                    // data after the wave is created.
                    _eb.ChangeHotPlan(_plan);
                }
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }


        public void Remove()
        {
            // The prompt shows the line, zone and order count of the row. Declining returns before
            // any service call.
            if (!Misc.ComfirmMessage(string.Format("确认不采用爆款作业模式而采用普通模式？线路:{0} 作业区:{1} 订单数:{2}", CurrentItem.line_name, CurrentItem.rsz_name, CurrentItem.order_count)))
                return;
            try
            {
                // Sends a Delete save action that wraps the current row. SaveResultTool.Check runs
                // on the result before the list reloads, and any exception goes to the message box
                // instead of escaping.
                PickOrderGroupByLineHotPlanSave r = AppContext.Instans.Call<PickOrderGroupByLineHotPlanSave>(s => s.SavePickOrderGroupByLineHotPlan(new PickOrderGroupByLineHotPlanSave { Action = SaveAction.Delete, Obj = CurrentItem }));
                SaveResultTool.Check(r);
                this.RefreshItems();
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
