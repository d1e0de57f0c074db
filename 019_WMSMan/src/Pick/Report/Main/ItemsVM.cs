/*
 * Browse view model for pick order items. GetItems runs the service query with the Query object
 * created in the constructor and returns the items ordered by sort.
 */
using System.Collections.Generic;
using System.Linq;
using Smart.Data.WMS;
using BaseViewModel;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.Pick.Report.Main
{
    public class ItemsVM : BrowseVM<PickOrderItem>
    {
        public string Name { get { return "出库单明细"; } }

        public ItemsVM()
        {
            this.Query = new PickOrderItemQuery();
        }

        protected override IEnumerable<PickOrderItem> GetItems()
        {
            return AppContext.Instans.Call<IEnumerable<PickOrderItem>>(
                s =>
                {
                    return s.GetPickOrderItems(this.Query).OrderBy(x=>x.sort);
                });
        }

        /// <summary>
        /// The setter is private, so callers change filters on this one instance rather than
        /// replacing it.
        /// </summary>
        public PickOrderItemQuery Query { private set; get; }

        protected override AbstractCommands CreateCommands()
        {
            return null;
        }
    }
}
