/*
 * Dialog that lists receiving items in a read-only grid so the user can pick one. DataBind binds
 * the view model's RecItems to the binding source and then rebuilds the grid columns from an
 * ExpressCreator list through DataGridHelper.UpdateColumns. Current returns the row under the
 * binding source's cursor. A RowPrePaint handler paints rows that already carry a rec_id in red,
 * with a yellow background when selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq.Expressions;
using Smart.Data.WMS;


namespace WMS.Man.Rec
{
    public partial class FrmSelectRecItem : Calmerio.Win.FrmDialog
    {

        public FrmSelectRecItem()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so that every row repaint goes through the rec_id
            // colouring below.
            dgvItems.RowPrePaint += this.GridRowPrePaint;
            ShiftNext = false;//回车勾号，默认为下一行
            this.Text = "选择收货条目";
        }

        #region ui 
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            AppContext.Instans.UIUpdate.Update(this);
        }



        private void InitItemsGrid(RecItemVM vm)
        {

            var express = new ExpressCreator<RecRecItem>()
             .Add(x => x.sort)
            .Add(x => x.blocked_type_name)
            .Add(x => x.inv_code)
            .Add(x => x.inv_name)
            .Add(x => x.inv_spec)
            .Add(x => x.inv_unit_name)
            .Add(x => x.inv_manu)
            .Add(x => x.qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "订货数", DataGridHelper.qtyStyle)
            .Add(x => x.order_rec_qty)//递交实收数量
            .Add(x => x.rec_qty)
            .Add(x => x.left_rec_qty)
            .Add(x => x.lot_no)
            .Add(x => x.prod_tx)
            .Add(x => x.expr_tx)
            .Add(x => x.rec_amt);

            dgvItems.DataSource = bsRecItems;
            // Auto-generation is on only for the UpdateColumns call. It is turned off again so
            // that later DataSource changes add no extra columns.
            dgvItems.AutoGenerateColumns = true;
            DataGridHelper.UpdateColumns(dgvItems, express);
            dgvItems.AutoGenerateColumns = false;

        }

        public void DataBind(RecItemVM vm)
        {
            // The list is bound before the columns are built, so the columns are laid out against
            // the real item list.
            this.bsRecItems.DataSource = vm.RecItems;
            InitItemsGrid(vm);
        }

        public RecRecItem Current()
        {
            // Gives null when the list is empty or the current item is not a RecRecItem.
            return bsRecItems.Current as RecRecItem;
        }

        protected override bool ValidateForm()
        {
            // Any state is accepted, including when no row is selected.
            return true;
        }
        #endregion

        #region event handler
       
        private void GridRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            RecRecItem single = grid.Rows[e.RowIndex].DataBoundItem as RecRecItem;

            // Rows with no bound RecRecItem keep their default colours.
            if (single == null)
                return;

            DataGridViewRow row = grid.Rows[e.RowIndex];

            if (!string.IsNullOrEmpty(single.rec_id))
            {
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
                row.DefaultCellStyle.ForeColor = Color.Red;
                if (row.Selected)
                {
                    row.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }
        #endregion

    }
}
