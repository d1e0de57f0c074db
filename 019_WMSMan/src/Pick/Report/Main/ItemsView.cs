/*
 * Builds a data grid and a binding source for pick order items. UpdateGrid defines the columns,
 * and BindGrid makes bsItems the grid's data source, after which items placed in bsItems show in
 * the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WMS.Man.Pick.Report.Main
{
    using Smart.Data.WMS;

    public class ItemsView
    {
        public ItemsView()
        {
            DataGridView = new DataGridView();
            bsItems = new BindingSource();

            DataGridView.Height = 400;
            // New rows cannot be added through the binding source, and the 5-pixel row header
            // leaves almost no room for row markers.
            bsItems.AllowNew = false;
            DataGridView.RowHeadersWidth = 5;
            DataGridView.AllowUserToOrderColumns = true;

            DataGridView.DataBindingComplete += DataGridView_DataBindingComplete;
        }

        void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each completed binding only writes the list change type to the console.
            Console.WriteLine(e.ListChangedType);
        }

        public DataGridView DataGridView { private set; get; }
        public BindingSource bsItems { private set; get; }

        public void UpdateGrid()
        {
            ExpressCreator<PickOrderItem> creator = new ExpressCreator<PickOrderItem>();

            // Columns given only a property use the helper's defaults. The order code, quantity,
            // price and checked quantity columns also pass a flag, a width, an auto-size mode,
            // header text and a cell style.
            creator
                .Add(x => x.sort)
                .Add(x => x.order_code, true, 100, DataGridViewAutoSizeColumnMode.DisplayedCells, "单号", DataGridHelper.codeStyle)
                .Add(x => x.inv_code)
                .Add(x => x.inv_name)
                .Add(x => x.inv_spec)
                .Add(x => x.inv_unit_name)
                .Add(x => x.inv_manu)
                .Add(x => x.inv_origin)
                .Add(x => x.is_cm)
                .Add(x => x.lot_no)
                .Add(x => x.qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.DisplayedCells, "数量", DataGridHelper.qtyStyle)
                .Add(x => x.price, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.DisplayedCells, "价格", DataGridHelper.amtStyle)
                .Add(x => x.checked_qty, true, DataGridHelper.W.Qty, DataGridViewAutoSizeColumnMode.DisplayedCells, "复核数量", DataGridHelper.qtyStyle)
                ;

            DataGridHelper.UpdateColumns<PickOrderItem>(DataGridView, creator);
        }

        public void BindGrid()
        {
            DataGridView.DataSource = bsItems;
        }
    }
}
