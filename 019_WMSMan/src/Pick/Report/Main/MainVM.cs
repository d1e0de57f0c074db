/*
 * Browse model for pick orders: GetItems fetches orders from the service with Query and appends
 * unseen line names to Lines, and selecting an order reloads ItemsVM with its details. Print sends
 * an order id to ListPrint and raises the order's local printed count, asking before any reprint.
 * BatPrint runs Print over the loaded orders that are unprinted and have status 2, sorted by line,
 * line order and partner.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using WMS.Man.Print;
using BaseViewModel;
using BaseViews;
using System.Linq;
using Calmerio.Helper;

namespace WMS.Man.Pick.Report.Main
{
    public class MainVM : BrowseVM<PickOrder>
    {
        private AbstractBrowseView _view;

        private List<Line> _lines;
        public MainVM()
        {
            // Query is built once and reused by every GetItems call, so changing its fields
            // changes the next refresh.
            Query = new PickOrderQuery { move_type_id = 21,order_status_id=2, oid = -100, is_b2c = false };
            CodeVM = new CodeVM ();
            ItemsVM = new ItemsVM();
            _lines = new List<Line>();
            // This seeded entry stays first, because UpdateLines only ever appends.
            _lines.Add(new Line { Name = "所有" });

        }
        public ItemsVM ItemsVM { get; private set; }
        public override void SetView(AbstractBrowseView view)
        {
            _view = view;
        }


        public DataGridView GetGridView()
        {
            return _view.MainGrid;
        }
        public String Name { get { return "出库订单"; } }

        protected override System.Collections.Generic.IEnumerable<PickOrder> GetItems()
        {
            var items = AppContext.Instans.Call(s => s.GetPickOrders(Query));
            // Runs on every fetch, so Lines keeps names from earlier queries even when they no
            // longer appear.
            UpdateLines(items);
            return items;
        }

        public void UpdateLines(IEnumerable<PickOrder> items)
        {
            var pickLines = items.Select(x => x.line_name).Distinct();
            // The left join keeps only names with no match: orders on lines A, B, A with Lines
            // [所有, A] append just B.
            var all = from a in pickLines
                      join b in _lines on a equals b.Name into b_j
                      from bj in b_j.DefaultIfEmpty()
                      where bj == null
                      select new Line { Name = a };
            _lines.AddRange(all);
            OnPropertyChanged("Lines");
        }

        public List<Line> Lines { get { return _lines; } }

        public PickOrderQuery Query { get; private set; }
        #region 命令
        protected override AbstractCommands CreateCommands()
        {
            return new MainCommands(this);
        }


        #endregion
        public CodeVM CodeVM { get; set; }
        public override void ChangeCurrent(PickOrder item)
        {

            if (item != null)
            {

                // The detail list is keyed by the order id through rtask_id.
                ItemsVM.Query.rtask_id = item.id;
                ItemsVM.RefreshItems();

            }
            else
                ItemsVM.ClearItems();
        }

        private IEnumerable<PickOrder> BatPrintItems()
        {
            // This is a lazy query over Items, so each call re-checks the current printed counts
            // and statuses.
            return from x in Items
                   where x.printed_count == 0 && x.status_id == 2
                   select x;
        }

        public bool CanBatPrint()
        {
            return BatPrintItems().Count() > 0;
        }
        public void BatPrint()
        {
            // ToList fixes the set of orders, so the count in the confirmation matches what is
            // printed.
            var items = (from x in BatPrintItems()
                         orderby x.line_name, x.line_sort, x.partner_name
                         select x).ToList();
            if (!Calmerio.Helper.Misc.ComfirmMessage(string.Format("即将开始批量打印，共{0}个任务的单据", items.Count)))
                return;

            // The selected orders have a printed count of 0, so Print asks no per-order question.
            foreach (var item in items)
            {
                Print(item);
            }
        }


        public bool CanPrintCurrent()
        {
            if (Current == null) return false;
            return Current.status_id == 2;

        }
        public void PrintCurrent()
        {
            // Print errors are shown in a message box instead of propagating to the command.
            try
            {
                Print(Current);
            }
            catch (Exception ex)
            {
                ex.ExceptionMessageBox();
            }
        }

        public void Print(PickOrder item)
        {
            // Declining the reprint prompt returns before printing, so the count is left
            // unchanged.
            if (item.printed_count > 0)

                if (!Calmerio.Helper.Misc.ComfirmMessage(string.Format("订单:{0}已打印过{1}次确认继续打印？", item.codes, item.printed_count)))
                    return;

            ListPrint.Instans.Invok(item.id);
            // Runs only after Invok returns, so a failed print leaves the count unchanged.
            item.printed_count += 1;
        }

        public class Line
        {
            public String Name { get; set; }
        }
    }
}
