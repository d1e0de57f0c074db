/*
 * Lists stock items returned by GetMaintainStockItems for the held query, and passes the items the
 * user marks to the maintenance edit view model. Selection lives in each item's is_selected flag,
 * which both command enablement and Execute read.
 */
using BaseViewModel;
using Calmerio.Win;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Man.GSP.Maintain.SelectItems
{
    public class MainVM:BrowseVM<StockItem>
    {
        public MainVM()
            :base()
        {
            // Query is set once here with these defaults; only its properties can change later,
            // and Execute reads its maintain_type.
            Query = new StockItemQuery
            {
                is_on_stock = true,
                is_cm = false,
                days = 90
            };
            CodeVM = new CodeVM();
        }

        protected override IEnumerable<StockItem> GetItems()
        {
            return AppContext.Instans.Call(s =>
                s.GetMaintainStockItems(Query)
                );
        }

        public DataGridView GetGridView()
        {
            return _abv.MainGrid;
        }

        public StockItemQuery Query
        {
            get; private set;
        }
        protected override AbstractCommands CreateCommands()
        {
            return new MainCommands(this);
        }
        public CodeVM CodeVM
        {
            get;set;
        }

        public void SelectAll()
        {
            foreach (StockItem item in Items)
            {
                item.is_selected =true;
            }
            OnPropertyChanged(() => Items);
        }
        /// <summary>
        /// Inverts each flag rather than clearing it: with three items of which one is selected,
        /// two end up selected.
        /// </summary>
        public void UnSelect()
        {
            foreach (StockItem item in Items)
            {
                item.is_selected = !item.is_selected;
            }
            OnPropertyChanged(() => Items);
        }
        public void Execute()
        {
            // This is a deferred query, so EditVM sees the selection as it stands when it
            // enumerates the items.
            var items= Items.Where(x => x.is_selected);

            Edit.EditVM vm = new Maintain.Edit.EditVM();
            vm.Invoke(Query.maintain_type, items);
        }
        public bool CanExecute()
        {
            return Items.Any(x => x.is_selected);
        }
        public string Name { get { return "养护条目"; } }
    }
}
