/*
 * The partial form behind 来货验收 builds its MainVM, fills the status and owner combo boxes, and
 * binds the query, order list, order lines, trace lines and header editor to the view model's
 * objects. A change of current row in a grid goes to the view model through ChangeOrder or
 * ChangeRecItem. The view model's own property changes come back through ShowOrder, which
 * refreshes the header and its read-only state. The binding sources are given their data before
 * any handler is attached, so ShowDates and ShowOrder are called once by hand to set the first
 * state. Commands reach the tool strip through one CommandManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Calmerio.Win.BaseVM.Command;
using Smart.Data.WMS;
using WindowsFormsToolkit.CommandManager;

namespace WMS.Man.Rec
{
    /// <summary>
    /// 来货验收 as the menu opens it: creates its MainVM and shows the orders of the query the user
    /// sets (a changed filter reloads them), the lines of the current order, the check and put-away
    /// trace of the current line and the order's header, which is edited in place and saved or
    /// cancelled; the tool strip holds the view model's commands.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>
        /// Holds every command-to-button binding made by Bind and AddCommands for the life of the
        /// form.
        /// </summary>
        private readonly CommandManager _commandManager = new CommandManager();

        public FrmMain()
        {
            InitializeComponent();
            var vm = ViewModel = new MainVM();
            vm.View = this;
            // Form.Validate validates the focused control, so an edit still open in a text box
            // reaches its bound object before the view model reads the data.
            vm.OnWriteDirtyData = () => Validate();

            SetCodes(cboOwner, AppContext.Instans.Codes.GetCodes(CodeTypeNames.owner).ToList());
            // The owner list is filled either way, but the user can pick from it only when
            // AppState.Owner.IsEnabled is true.
            cboOwner.Enabled = AppState.Owner.IsEnabled;
            SetCodes(cboOrderStatus, vm.BillStatus.OrderStatus);
            SetCodes(cboRecStatus, vm.BillStatus.RecStatus);
            SetCodes(cboCheckStatus, vm.BillStatus.CheckStatus);
            SetCodes(cboPWStatus, vm.BillStatus.PWStatus);
            SetCodes(cboMoveType, vm.BillStatus.MoveType);
            bsQuery.DataSource = vm.Query;
            bsParam.DataSource = vm.Query.Param;
            // Called here because the Query.PropertyChanged handler that keeps the pickers in step
            // is attached only further down.
            ShowDates();

            bsRecOrders.DataSource = vm.Orders;
            bsRecItems.DataSource = vm.RecItems;
            bsTraceItems.DataSource = vm.TraceItems;
            bsOrderEdit.DataSource = vm.OrderEdit;
            // Sets the header's first read-only state by hand, since ViewModel_PropertyChanged is
            // not yet attached.
            ShowOrder();

            // Both events are handled because a reload that keeps the position raises ListChanged
            // without CurrentChanged; ShowCurrentOrder's own check stops the repeats this causes.
            bsRecOrders.CurrentChanged += (s, e) => ShowCurrentOrder();
            bsRecOrders.ListChanged += (s, e) => ShowCurrentOrder();
            bsRecItems.CurrentChanged += (s, e) => ShowCurrentRecItem();
            bsRecItems.ListChanged += (s, e) => ShowCurrentRecItem();
            vm.PropertyChanged += ViewModel_PropertyChanged;
            vm.OrderEdit.PropertyChanged += OrderEdit_PropertyChanged;
            vm.Query.PropertyChanged += (s, e) => ShowDates();

            Bind(tsbRefresh, vm.CmdRefresh);
            Bind(tsbExecRec, vm.CmdExecRec);
            Bind(tsbModifyRec, vm.CmdModifyRec);
            Bind(tsbSaveRecEnd, vm.CmdSaveRecEnd);
            Bind(tsbSaveRecCancel, vm.CmdSaveRecCancel);
            Bind(tsbSave, vm.CmdSave);
            Bind(tsbCancelEdit, vm.CmdCancelEdit);
            // Starting at the item count puts the view model's extra commands after the built-in
            // buttons above, which already fill tsMain.
            AddCommands(vm.CommandUnit.CommandList, tsMain.Items.Count);
        }

        public MainVM ViewModel { get; private set; }

        public string Param { get; set; }

        public bool GetIsDialog()
        {
            return false;
        }

        public Form ClientView
        {
            get { return this; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The columns are set on load rather than in the constructor; the longer Add calls
            // give a width from DataGridHelper.W, no auto-sizing, a header text and, for some, a
            // cell style.
            DataGridHelper.UpdateColumns(dgvOrders, new ExpressCreator<RecOrder>()
                .Add(x => x.code, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.None, "单号", DataGridHelper.codeStyle)
                .Add(x => x.oname)
                .Add(x => x.bill_type_name)
                .Add(x => x.partner_name)
                .Add(x => x.status)
                .Add(x => x.rec_status, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.None, "收货")
                .Add(x => x.check_status, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.None, "验收")
                .Add(x => x.pw_status, true, DataGridHelper.W.StatusName, DataGridViewAutoSizeColumnMode.None, "上架")
                .Add(x => x.item_count)
                .Add(x => x.rec_item_count, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "已收条目", DataGridHelper.qtyStyle)
                .Add(x => x.amt)
                .Add(x => x.rec_amt, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "收货金额", DataGridHelper.amtStyle)
                .Add(x => x.print_times, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "打印次数")
                .Add(x => x.created_at)
                .Add(x => x.rec_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "收货人"));
            DataGridHelper.UpdateColumns(dgvRecItems, new ExpressCreator<RecRecItem>()
                .Add(x => x.sort)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.inv_spec)
                .Add(x => x.inv_unit_name)
                .Add(x => x.inv_manu)
                .Add(x => x.qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "订货数", DataGridHelper.qtyStyle)
                .Add(x => x.order_rec_qty)
                .Add(x => x.rec_qty)
                .Add(x => x.left_rec_qty)
                .Add(x => x.bat_code)
                .Add(x => x.prod_tx)
                .Add(x => x.expr_tx)
                .Add(x => x.rec_price, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "收货价", DataGridHelper.amtStyle)
                .Add(x => x.rec_amt)
                .Add(x => x.rec_checked_qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "已验收", DataGridHelper.qtyStyle)
                .Add(x => x.rec_at));
            DataGridHelper.UpdateColumns(dgvTraceItems, new ExpressCreator<RecOrderTraceItem>()
                .Add(x => x.rec_fcl_qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "件数", DataGridHelper.qtyStyle)
                .Add(x => x.check_checked_qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "验收数", DataGridHelper.qtyStyle)
                .Add(x => x.checked_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "验收")
                .Add(x => x.checked_user2, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "复核")
                .Add(x => x.check_checked_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "验收时间", DataGridHelper.timeStyle)
                .Add(x => x.reject)
                .Add(x => x.pw_by_user, true, DataGridHelper.W.UserName, DataGridViewAutoSizeColumnMode.None, "上架")
                .Add(x => x.pw_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "上架时间", DataGridHelper.timeStyle));
        }

        private static void SetCodes(ComboBox cbo, List<Code> codes)
        {
            // The member names are set before DataSource, so the combo box binds once with them
            // instead of first showing items by ToString.
            cbo.DisplayMember = "value";
            cbo.ValueMember = "id";
            cbo.DataSource = codes;
        }

        private void Bind(ToolStripItem item, ICommand cmd)
        {
            _commandManager.Bind(cmd, item);
        }

        /// <summary>
        /// The print, export and custom-report commands of MainCommands, after the built-in ones
        /// (from first); run again after each of them, it adds the commands added since (a new
        /// report's).
        /// </summary>
        private void AddCommands(IList<ICommand> commands, int first)
        {
            for (int i = 0; i < commands.Count; i++)
            {
                var cmd = commands[i];
                // The slot first + i already holding this command means it was added on an earlier
                // run; so with first = 7 and three buttons present, a fourth command on a rerun is
                // the only one inserted, at 10.
                if (first + i < tsMain.Items.Count && tsMain.Items[first + i].Tag == cmd) continue;
                if (cmd is SeparatorCommand)
                {
                    tsMain.Items.Insert(first + i, new ToolStripSeparator { Tag = cmd });
                    continue;
                }
                var item = new ToolStripButton(cmd.Text) { DisplayStyle = ToolStripItemDisplayStyle.Text, Tag = cmd };
                tsMain.Items.Insert(first + i, item);
                _commandManager.Bind(cmd, item);
                // Each added button reruns the whole list after its click, so a command its action
                // appended gets a button too.
                item.Click += (s, e) => AddCommands(commands, first);
            }
        }

        /// <summary>
        /// The last order and line passed to the view model, compared by reference, so each change
        /// is reported once.
        /// </summary>
        private object _currentOrder, _currentRecItem;

        /// <summary>
        /// Tells the view model the row that became current, once per change.
        /// </summary>
        private void ShowCurrentOrder()
        {
            // An empty list, or a current item that is not a RecOrder, reports null, which tells
            // the view model that no order is current.
            var order = bsRecOrders.Count == 0 ? null : bsRecOrders.Current as RecOrder;
            if (order == _currentOrder) return;
            _currentOrder = order;
            ViewModel.ChangeOrder(order);
        }

        private void ShowCurrentRecItem()
        {
            var item = bsRecItems.Count == 0 ? null : bsRecItems.Current as RecRecItem;
            if (item == _currentRecItem) return;
            _currentRecItem = item;
            ViewModel.ChangeRecItem(item);
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names not listed here are ignored by the form.
            switch (e.PropertyName)
            {
                case "OrderEdit":
                case "Order":
                case "OrderReadOnly":
                    ShowOrder();
                    break;
                case "OrderGridEnabled":
                    dgvOrders.Enabled = ViewModel.OrderGridEnabled;
                    break;
            }
        }

        /// <summary>
        /// A saved header starts its next edit at once, so later changes are told from it.
        /// </summary>
        private void OrderEdit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsChanged") ViewModel.OrderEdit.BeginEdit();
        }

        /// <summary>
        /// Shows the current order's header and starts its edit; it is read-only unless the order
        /// can still be edited, and the cold-chain fields are open only for a cold-chain order.
        /// The server's copy of the order after a save takes its row in the order list.
        /// </summary>
        private void ShowOrder()
        {
            var vm = ViewModel;
            // -1 when there is no order or its id is not in the list, so then nothing in the list
            // is replaced.
            var row = vm.Order == null ? -1 : vm.Orders.ToList().FindIndex(x => x.id == vm.Order.id);
            // The row is replaced only when it holds a different object with the same id, so the
            // grid shows the saved copy.
            if (row >= 0 && vm.Orders[row] != vm.Order) vm.Orders[row] = vm.Order;
            vm.OrderEdit.BeginEdit();
            // False: the values are read again, but the binding's schema stays the same.
            bsOrderEdit.ResetBindings(false);
            bool ro = vm.OrderReadOnly;
            // With ro false, the partner bill code and the note stay editable, and every other
            // text box opens only when IsCCEnabled is true; with ro true, all of them are
            // read-only.
            foreach (var t in tlpOrder.Controls.OfType<TextBox>())
                t.ReadOnly = ro || (t != txtPartnerBillCode && t != txtRecNote && !vm.IsCCEnabled);
        }

        private void ShowDates()
        {
            // The two range pickers are switched together by the query's DataTimeVisible.
            dtpMin.Enabled = dtpMax.Enabled = ViewModel.Query.DataTimeVisible;
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each link passes its own number to ShowUrl, 1 here and 2 for lnkUrl1.
            ViewModel.ShowUrl(1);
        }

        private void lnkUrl1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ViewModel.ShowUrl(2);
        }
    }
}
