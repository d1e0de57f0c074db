/*
 * Browses orders for a fixed query and drives a child list from the selection. Choosing an order
 * sets the trace code on OrdersVM and refreshes it, and a null selection clears it. Each load also
 * collects the distinct line names into Lines. Pick and Retry act on Current through AppContext
 * service calls and show failures in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseViewModel;
using Smart.Data.WMS;
using Calmerio.Win;
using WindowsFormsToolkit.CommandManager;
using BaseViews;
using System.Windows.Forms;
using Calmerio.Helper;
using Calmerio.Win.BaseVM.Command;

namespace WMS.Man.TPL.Report.Main
{
    public class MainVM : BrowseVM<TPLOrder>
    {
        private BaseViews.AbstractBrowseView _view;
        public MainVM()
        {
            Query = new TPLOrderQuery()
            {
                move_type_id = 21,
                order_status_id = -100,
                oid = -100,
                tpl_flag_root = -100,
                is_root = true
            };
            CodeVM = new CodeVM();
            ItemsVM = new ItemsVM();
            OrdersVM = new OrdersVM();
            OrdersVM.MainVM = this;
            _lines = new List<Line>();
            // Lines starts with one fixed entry and only grows, so it is never empty and earlier
            // names remain after a reload.
            _lines.Add(new Line() { Name = "所有" });
        }

        public ItemsVM ItemsVM { get; private set; }
        public OrdersVM OrdersVM { get; private set; }

        public override void SetView(AbstractBrowseView view)
        {
            _view = view;
        }

        public DataGridView GetGridView()
        {
            return _view.MainGrid;
        }
        public string Name
        {
            get { return "货权转移订单"; }
        }

        protected override IEnumerable<TPLOrder> GetItems()
        {
            var items = AppContext.Instans.Call(s => s.GetTPLOrders(this.Query));
            // Lines are refreshed on every load, before the items are returned.
            UpdateLines(items);
            return items;
        }

        public void UpdateLines(IEnumerable<TPLOrder> items)
        {
            var names = items.Select(x => x.line_name).Distinct();
            // The left join with a null check keeps only names not already in _lines. For example,
            // if _lines holds A and the loaded names are A, B, B, Distinct gives A, B, and only B
            // is added.
            var newLines = from a in names
                           join b in _lines on a equals b.Name into b_j
                           from bj in b_j.DefaultIfEmpty()
                           where bj == null
                           select new Line()
                           {
                               Name = a
                           };
            _lines.AddRange(newLines);
            // This is raised after each load, even when nothing new was added.
            this.OnPropertyChanged("Lines");
        }

        List<Line> _lines;
        public List<Line> Lines
        {
            get
            {
                return _lines;
            }
        }
        public class Line
        {
            public string Name { get; set; }
        }

        public TPLOrderQuery Query { get; private set; }

        protected override AbstractCommands CreateCommands()
        {
            return new MainCommands(this);
        }

        public CodeVM CodeVM { get; set; }

        public override void ChangeCurrent(TPLOrder item)
        {
            if (item != null)
            {
                // The selected order's trace_code becomes the child query filter before the
                // reload.
                OrdersVM.Query.trace_code = item.trace_code;
                OrdersVM.RefreshItems();
            }
            else
            {
                OrdersVM.ClearItems();
            }
        }

        public bool CanPick()
        {
            if (Current == null)
                return false;
            // Pick is offered only when tpl_status_id is 1 and status_id is 0; any other
            // combination, or no selection, disables it.
            return Current.tpl_status_id == 1
                 && Current.status_id == 0;
        }

        public void Pick()
        {
            // Declining the confirmation returns without calling the service.
            if (!Misc.ComfirmMessage(string.Format("开始执行订单客户{0}的订单{1}", Current.partner_name, Current.code)))
                return;
            // Sends only the current order's id, as a one-item array, together with its tpl_flag.
            PickTaskPostParam pickParam = new PickTaskPostParam()
            {
                bill_ids = new string[] { Current.id },
                IsRFPick = true,
                tpl_flag = Current.tpl_flag,
                rsz_id = 999
            };

            try
            {
                var pickResult = AppContext.Instans.Call(s => s.PostPickTask(pickParam));
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        public bool CanRetry()
        {
            if (Current == null)
                return false;
            // Holding Shift allows retry for every status except 2; without Shift only -2
            // qualifies. For example, status 1 with Shift gives true, and status 2 with Shift
            // gives false.
            if (Current.tpl_status_id != 2)
            {
                if (AppContext.Instans.Functions.IsShiftKeyDown)
                    return true;
            }
            return Current.tpl_status_id == -2;
        }

        public void Retry()
        {
            try
            {
                var result = AppContext.Instans.Call(s => s.RetryTPLOrder(Current));
                // The returned order is passed with Current to Objects.Assign, and the list is not
                // reloaded.
                Objects.Assign(result, Current);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
