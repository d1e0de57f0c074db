using System.Collections.Generic;
using BaseViewModel;
using Smart.Data.WMS;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.TPL.Report.Main
{
    /// <summary>
    /// The orders related to the selected third-party order: every order with its trace code
    /// (MainVM sets Query.trace_code). The related order made current shows its lines in
    /// MainVM.ItemsVM.
    /// </summary>
    public class OrdersVM : BrowseVM<TPLOrder>
    {
        public OrdersVM()
        {
            Query = new TPLOrderQuery()
            {
                move_type_id = -100,
                order_status_id = -100,
                oid = -100,
                tpl_flag_root = -100
            };
        }

        public MainVM MainVM { get; set; }

        public TPLOrderQuery Query { get; private set; }

        protected override IEnumerable<TPLOrder> GetItems()
        {
            return AppContext.Instans.Call(s => s.GetTPLOrders(this.Query));
        }

        public override void ChangeCurrent(TPLOrder item)
        {
            if (item != null)
            {
                MainVM.ItemsVM.Query.mid = item.id;
                MainVM.ItemsVM.RefreshItems();
            }
            else
            {
                MainVM.ItemsVM.ClearItems();
            }
        }

        /// <summary>
        /// Related orders have no commands of their own.
        /// </summary>
        protected override AbstractCommands CreateCommands()
        {
            return null;
        }
    }
}
