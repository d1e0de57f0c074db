using System;
using System.Collections.Generic;
using BaseViewModel;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;

namespace Man.GSP.Maintain.SelectItems
{
    /// <summary>
    /// The upkeep records (养护记录) of the stock item current in the main list: those of its goods
    /// on its seat since it came into stock, read again whenever the current item changes.
    /// </summary>
    public class ItemsVM : BrowseVM<MaintainItem>
    {
        private StockItem _master;

        public void ChangeCurrentMaster(StockItem master)
        {
            _master = master;
            if (master == null) ClearItems();
            else RefreshItems();
        }

        protected override IEnumerable<MaintainItem> GetItems()
        {
            if (_master == null) return GetEmptyItems();
            var q = new MaintainItemQuery
            {
                oid = _master.oid,
                seat_id = _master.seat_id,
                inv_key = _master.inv_code,
                min_dt = (_master.in_stock_at ?? DateTime.Now).Date,
                max_dt = DateTime.Now.Date
            };
            return AppContext.Instans.Call(s => s.GetMaintainItems(q));
        }

        protected override AbstractCommands CreateCommands()
        {
            // The records are only shown; the screen's commands are the main list's.
            return null;
        }
    }
}
