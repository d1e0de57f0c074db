/*
 * Browse view-model for summaries of hot-item orders that have no plan yet. GetItems fetches rows
 * from the service, filtered by Query. CreatePlan asks for confirmation, sends the selected row to
 * CreateHotPlanFromOrder and reloads the list.
 */
using System;
using System.Collections.Generic;
using Smart.Data.WMS;
using Calmerio.Win.BaseVM.Command;
using Calmerio.Helper;
using Smart.Data.ViewModel;
using BaseViewModel;

namespace WMS.Man.Pick.HotPlan
{
    public class PickOrderGroupByHotKeyVM:BrowseVM<PickOrderGroupByHotKey>
    {
        public PickOrderGroupByHotKeyVM()
        {
            // Query is set only here, so GetItems never sees a null filter.
            Query = new PickOrderGroupByHotKeyQuery();
        }


        public override string GetText()
        {
            return "未分配爆款订单汇总";
        }
        protected override IEnumerable<PickOrderGroupByHotKey> GetItems()
        {
            return AppContext.Instans.Call<IEnumerable<PickOrderGroupByHotKey>>(s => s.GetPickOrderGroupByHotKey(Query));
        }

        public PickOrderGroupByHotKeyQuery Query
        {
            get;
            private set;
        }

        public void CreatePlan()
        {
            // Reads CurrentItem without a null check; the command's enable condition is what keeps
            // it non-null. If the user declines, nothing is sent.
            if (Misc.ComfirmMessage(string.Format("确定生成爆款计划->{0}", CurrentItem.full_name)))
            {
                try
                {
                    AppContext.Instans.Call(s => s.CreateHotPlanFromOrder(this.CurrentItem));
                    // Reloads so the list reflects the server after the plan is created; errors
                    // from either the call or the reload are shown in a message box.
                    this.RefreshItems();
                }
                catch (Exception ex)
                {
                    Misc.ExceptionMessageBox(ex);
                }
            }
        }

        protected override AbstractCommands CreateCommands()
        {
            return new PickOrderGroupByHotKeyCommands(this);
        }
    }
}
