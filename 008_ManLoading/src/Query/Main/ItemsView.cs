/*
 * Builds the detail grid: a DataGridView fed through its own BindingSource, with columns for the
 * partner, order, collection seat and note lists and three counts. A caller sets the data with
 * SetDataSource, defines the columns with UpdateGrid and attaches the binding source to the grid
 * with BindGrid.
 */
using Calmerio.Helper;
using Calmerio.Win.BaseVM;
using Smart.Data.WMS;
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using WMS.Inv.InvExt;

namespace Man.Loading.Query.Main {
    public class ItemsView {
        public ItemsView() {
            DataGridView = new DataGridView();
            bsItems = new BindingSource();
            DataGridView.Height = 350;//直接写死了，觉得高度定为350

            bsItems.AllowNew = false;
            DataGridView.RowHeadersWidth = 5;//gird上最左侧的行头
            DataGridView.AllowUserToOrderColumns = true;//允许排序
            DataGridView.DataBindingComplete += DataGridView_DataBindingComplete;//绑定之后再设置grid的一些属性

        }

        
        void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            // Writes the kind of list change to the console after each binding pass.
            Console.WriteLine(e.ListChangedType);
        }

        public void SetDataSource(object ds) {
            bsItems.DataSource = ds;
        }


        public DataGridView DataGridView { get; private set; }
        public BindingSource bsItems { get; private set; }

        public void UpdateGrid() {
            // The order, seat and note lists are code columns with code styling and a fixed width,
            // except the note column, which fills the remaining width. Partner name and the three
            // counts take the helper's defaults.
            var exp = new ExpressCreator<load_task_print_item>()
                    .Add(x => x.partner_name)
                    .Add(x => x.order_list, isCodeCol: true, width: DataGridHelper.W.BillCode,
                    colMode: DataGridViewAutoSizeColumnMode.None, header: "订单", style: DataGridHelper.codeStyle)
                    .Add(x => x.coll_seat_list, isCodeCol: true, width: DataGridHelper.W.BillCode,
                    colMode: DataGridViewAutoSizeColumnMode.None, header: "集货位", style: DataGridHelper.codeStyle)
                    .Add(x => x.note_list, isCodeCol: true, width: DataGridHelper.W.Message,
                    colMode: DataGridViewAutoSizeColumnMode.Fill, header: "备注", style: DataGridHelper.codeStyle)
                    .Add(x => x.fcl_count)
                    .Add(x => x.lcl_count)
                    .Add(x => x.carton_count);

            DataGridHelper.UpdateColumns(this.DataGridView, exp);
        }
        public void BindGrid() {
            // Attaches the binding source rather than the data itself, so later SetDataSource
            // calls reach the grid without rebinding.
            DataGridView.DataSource = this.bsItems;
        }
    }

}
