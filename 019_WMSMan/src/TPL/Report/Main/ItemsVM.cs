/*
 * Loads the detail lines for the order query held in Query and returns them sorted by inv_code.
 * The query object is created once and reused, so callers change its fields before each load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseViewModel;
using Smart.Data.WMS;
using Calmerio.Win;

namespace WMS.Man.TPL.Report.Main
{
    public class ItemsVM : BrowseVM<TPLOrderItem>
    {
        public ItemsVM()
        {
            Query = new TPLOrderItemQuery();
        }

        public string Name
        {
            get { return "订单明细"; }
        }

        protected override IEnumerable<TPLOrderItem> GetItems()
        {
            // Sorting runs inside the Call lambda, so the list comes back in ascending inv_code
            // order.
            var r = AppContext.Instans.Call(s => s.GetTPLOrderItems(this.Query).OrderBy(x => x.inv_code));
            return r;
        }

        public TPLOrderItemQuery Query { get; private set; }

        protected override Calmerio.Win.BaseVM.Command.AbstractCommands CreateCommands()
        {
            return null;
        }
    }
}
