/*
 * Builds a grid and a binding source for order detail rows. UpdateGrid lays out the columns
 * through ExpressCreator and DataGridHelper.UpdateColumns, and BindGrid attaches the grid to
 * bsItems. Callers fill bsItems themselves.
 */
using System;
using System.Windows.Forms;
using Smart.Data.WMS;
using BaseViewModel;
using System.Linq.Expressions;
using BaseViews;
using Calmerio.Win;
using Calmerio.Win.BaseVM;
using Calmerio.Helper;

namespace WMS.Man.TPL.Report.Main
{
    public class ItemsView
    {
        public ItemsView()
        {
            DataGridView = new DataGridView();
            bsItems = new BindingSource();

            DataGridView.Height = 400;
            // Stops the binding source from creating rows, so no new-row entry can be added
            // through it.
            bsItems.AllowNew = false;
            // A narrow row header leaves nearly all of the width to the data columns.
            DataGridView.RowHeadersWidth = 5;
            DataGridView.AllowUserToOrderColumns = true;

            DataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(DataGridView_DataBindingComplete);
        }

        void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only logs the change type to the console; the grid itself is not changed here.
            Console.WriteLine(e.ListChangedType);
        }

        public DataGridView DataGridView { get; private set; }
        public BindingSource bsItems { get; private set; }

        public void UpdateGrid()
        {
            // Column order follows the Add calls. The last three pass extra arguments: true,
            // W.Qty, the None auto-size mode, a header text, and a quantity or amount style.
            var expr = new ExpressCreator<TPLOrderItem>()
                .Add(x => x.sort)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.inv_spec)
                .Add(x => x.inv_unit_name)
                .Add(x => x.inv_manu)
                .Add(x => x.inv_origin)
                .Add(x => x.is_cm)
                .Add(x => x.lot_no)
                .Add(x => x.seat_id)
                .Add(x => x.qty, true, Smart.Data.WMS.DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "数量", DataGridHelper.qtyStyle)
                .Add(x => x.price, true, Smart.Data.WMS.DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "价格", DataGridHelper.amtStyle)
                .Add(x => x.checked_qty, true, Smart.Data.WMS.DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.None, "复核数量", DataGridHelper.qtyStyle)
            ;
            DataGridHelper.UpdateColumns(DataGridView, expr);
        }

        public void BindGrid()
        {
            DataGridView.DataSource = bsItems;
        }
    }
}
