/*
 * Owns a DataGridView and the BindingSource it shows; UpdateGrid defines the item columns through
 * ExpressCreator and DataGridHelper, and BindGrid attaches the binding source as the grid's data
 * source.
 */
using System;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.Rec.Check.Main
{
    public class ItemsView
    {
        public ItemsView()
        {
            DataGridView = new DataGridView();
            bsItems = new BindingSource();
            DataGridView.Height = 400;
            // Stops the binding source from adding new rows through AddNew.
            bsItems.AllowNew = false;
            DataGridView.RowHeadersWidth = 5;
            DataGridView.AllowUserToOrderColumns = true;
            DataGridView.DataBindingComplete += DataGridView_DataBindingComplete;
        }

        void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only writes the change type to the console and leaves the grid unchanged.
            Console.WriteLine(e.ListChangedType);
        }

        /// <summary>
        /// Created in the constructor and exposed so a form can place it, while the setter stays
        /// private.
        /// </summary>
        public DataGridView DataGridView { get; private set; }
        public BindingSource bsItems { get; private set; }

        public void UpdateGrid()
        {
            // Entries with extra arguments also give a size, an auto-size mode, a caption and
            // sometimes a cell style; plain entries rely on ExpressCreator's defaults.
            var exp = new ExpressCreator<RecCheckItem>()
                .Add(x => x.oname)
                .Add(x => x.partner_name)
                .Add(x => x.order_code, true, 100, DataGridViewAutoSizeColumnMode.AllCells, "单号", DataGridHelper.codeStyle)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.blocked_type_name, true, 40, DataGridViewAutoSizeColumnMode.None, "状态")
                .Add(x => x.inv_spec)
                .Add(x => x.inv_unit_name)
                .Add(x => x.inv_manu)
                .Add(x => x.inv_origin)
                .Add(x => x.is_cm)
                .Add(x => x.lot_no)
                .Add(x => x.prod_tx)
                .Add(x => x.expr_tx)

                .Add(x => x.qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.AllCells, "总订货数", DataGridHelper.qtyStyle)
                .Add(x => x.rec_qty)
                .Add(x => x.rec_at)
                .Add(x => x.check_checked_qty)
                .Add(x => x.reject)
                .Add(x => x.checked_user, true, 40, DataGridViewAutoSizeColumnMode.None, "验收")
                .Add(x => x.check_checked_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "验收时间", DataGridHelper.timeStyle)
                .Add(x => x.pw_by_user, true, 40, DataGridViewAutoSizeColumnMode.None, "上架")
                .Add(x => x.seat_id)
                .Add(x => x.pw_at, true, DataGridHelper.W.Date, DataGridViewAutoSizeColumnMode.None, "上架时间", DataGridHelper.timeStyle)
                ;
            // DataGridHelper applies the built column set to the grid.
            DataGridHelper.UpdateColumns(DataGridView, exp);
        }

        public void BindGrid()
        {
            // Can be called again; the grid then shows whatever list bsItems holds.
            DataGridView.DataSource = bsItems;
        }

    }
}
