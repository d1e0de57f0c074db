using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man.Review.WB;

namespace WMS.Man.Pick.HotPlan
{
    /// <summary>
    /// The lower part of the hot-item plan screen: the plan's orders by line (waves are made
    /// there), its wave tasks and the orders of the selected wave task, all following the plan
    /// selected above through the plan's event bus. The waves' waybills print through one
    /// WBService; once a pack is printed the wait window closes, the printed orders' pick lists
    /// print (EventBus.OnPrintList) and the wave task's orders reload.
    /// </summary>
    public partial class HotItemsView : UserControl
    {
        private MainVM _vm;
        private WBService _wbs;

        public HotItemsView()
        {
            InitializeComponent();
        }

        public void SetParentViewModel(MainVM vm)
        {
            _vm = vm;
            LinesView.SetParentViewModel(vm);
            PTasksView.SetParentViewModel(vm);
            RTasksView.SetParentViewModel(vm);
            _wbs = new WBService();
            _wbs.AfterPrinterOrder += WBS_AfterPrinterOrder;
            PTasksView.SetWBS(_wbs);
            RTasksView.SetWBS(_wbs);
        }

        /// <summary>
        /// Comes from the print helper's thread (or from the service's answer when orders failed
        /// before printing): the orders are taken at once and handled on the screen's thread.
        /// </summary>
        private void WBS_AfterPrinterOrder(IEnumerable<B2COrder> items)
        {
            var orders = items.ToList();
            if (InvokeRequired) BeginInvoke(new Action(() => AfterPrint(orders)));
            else AfterPrint(orders);
        }

        private void AfterPrint(List<B2COrder> orders)
        {
            var eb = _vm.EventBus;
            eb.ShowWaitForm(false);
            var printed = orders.Where(x => x.error_type == 0).ToList();
            if (printed.Count > 0) eb.OnPrintList(printed);
            eb.NotifyPTaskChange();
        }
    }
}
