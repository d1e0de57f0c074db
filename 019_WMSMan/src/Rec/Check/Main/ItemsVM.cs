/*
 * Browses the detail rows of one check record: GetItems passes the shared Query to the service, so
 * callers set Query fields (MainVM sets pw_id) and then refresh.
 */
using System;
using System.Collections.Generic;
using Smart.Data.ViewModel;

using Smart.Data.WMS;
using Calmerio.Win.BaseVM.Command;
using BaseViewModel;
namespace WMS.Man.Rec.Check.Main
{
    public class ItemsVM : BrowseVM<RecCheckItem>
    {
        public ItemsVM()
        {
            Query = new RecCheckItemQuery();
        }

        public string Name { get { return "验收上架进度"; } }
        protected override IEnumerable<RecCheckItem> GetItems()
        {
            return AppContext.Instans.Call(s => s.GetRecCheckItems(Query));
        }

        public RecCheckItemQuery Query { get; private set; }

        protected override AbstractCommands CreateCommands()
        {
           // No commands of its own.
           return null;
        }
    }
}
