using System;
using System.ComponentModel;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data.WMS;

namespace WMS.Man.Rec.Rec.Item
{
    /// <summary>
    /// 收货/纠错: the line dialog of an order that MainVM opens (CmdExecRec, CmdModifyRec). The user
    /// scans or types an item key (ItemEdit.inv_key looks the line up), enters quantity, price,
    /// batch, dates, maker and origin, and saves the line (ItemVM.Save); the order's lines still
    /// to receive are listed below. Finishing the order (结束收货) closes the dialog.
    /// </summary>
    public partial class RecItemView : Calmerio.Win.FrmDialog
    {
        private MainVM _vm;

        public RecItemView()
        {
            InitializeComponent();
            // Enter moves to the next field, so each entry is written before the next one.
            ShiftNext = true;
        }

        public void DataBind(MainVM vm)
        {
            _vm = vm;
            bsRecItems.DataSource = vm.RecItems;
            BackColor = vm.ItemVM.Color;
            vm.PropertyChanged += MainVM_PropertyChanged;
            vm.ItemVM.PropertyChanged += ItemVM_PropertyChanged;
            ShowOrder();
            ShowItem();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            DataGridHelper.UpdateColumns(dgvRecItems, new ExpressCreator<RecRecItem>()
                .Add(x => x.sort)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.inv_spec)
                .Add(x => x.inv_unit_name)
                .Add(x => x.inv_manu)
                .Add(x => x.qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "订货数", DataGridHelper.qtyStyle)
                .Add(x => x.order_rec_qty)
                .Add(x => x.left_rec_qty)
                .Add(x => x.lot_no));
        }

        /// <summary>
        /// The owner's makers and origins are offered as the user types them.
        /// </summary>
        public void SetOID(int oid)
        {
            txtManu.AutoCompleteCustomSource.Clear();
            txtManu.AutoCompleteCustomSource.AddRange(AppContext.Instans.Codes.GetManus(oid));
            txtOrigin.AutoCompleteCustomSource.Clear();
            txtOrigin.AutoCompleteCustomSource.AddRange(AppContext.Instans.Codes.GetOrigins(oid));
        }

        private void MainVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Order") ShowOrder();
            else if (e.PropertyName == "ItemVM") ShowItem();
        }

        private void ItemVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ShowItem();
        }

        private void ShowOrder()
        {
            var order = _vm.Order;
            lblOrder.Text = order == null ? string.Empty : string.Format("{0}  {1}  {2}", order.code, order.partner_name, order.bill_type_name);
        }

        /// <summary>
        /// Shows the line being edited; its edit starts here, so a change can be told from the
        /// values it was loaded with.
        /// </summary>
        private void ShowItem()
        {
            var ivm = _vm.ItemVM;
            ivm.ItemEdit.BeginEdit();
            bsItem.DataSource = ivm.Item;
            bsItemEdit.DataSource = ivm.ItemEdit;
            bsItemEdit.ResetBindings(false);
            lblRecQty.Text = ivm.RecQtyText;
            lblRecQty.ForeColor = ivm.RecQtyTextColor;
            bool ro = ivm.IsReadOnly;
            foreach (var t in new[] { txtRecQty, txtPrice, txtBatCode, txtProdTx, txtExprTx, txtUdi, txtSbatCode })
                t.ReadOnly = ro;
            txtManu.ReadOnly = ro || !ivm.ItemEdit.IsCustManu;
            txtOrigin.ReadOnly = ro || !ivm.ItemEdit.IsCustOrigin;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Validate();
            var ivm = _vm.ItemVM;
            if (ivm.ItemEdit.HasError)
            {
                Misc.ErrrorMessageBox(ivm.ItemEdit.Error);
                return;
            }
            if (ivm.Save() && !IsDisposed)
            {
                txtInvKey.Focus();
                txtInvKey.SelectAll();
            }
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            _vm.ItemVM.Clone();
        }

        private void btnFcl_Click(object sender, EventArgs e)
        {
            _vm.ItemVM.ShiftRecQtyRate();
            ShowItem();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            var cmd = _vm.CmdSaveRecEnd;
            if (cmd.Enabled) cmd.Execute();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_vm != null)
            {
                _vm.PropertyChanged -= MainVM_PropertyChanged;
                _vm.ItemVM.PropertyChanged -= ItemVM_PropertyChanged;
            }
            base.OnFormClosed(e);
        }
    }
}
