/*
 * Builds a read-only grid for task log entries. The constructor creates the grid and its
 * BindingSource. InitGridColumns defines the visible columns, and BindGrid makes the binding
 * source the grid's data source. The view owns both controls, and callers reach them through the
 * two read-only properties.
 */
using System;
using WMS.ASRS;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.ASRS
{
    /// <summary>
    /// 立库任务执行日志表格
    /// </summary>
    public class ItemsView
    {
        public ItemsView()
        {
            this.DataGridView = new DataGridView();
            this.bsItems = new BindingSource();

            this.DataGridView.Height = 350;
            // Stops the binding source from adding blank new rows, since log entries are only
            // shown here.
            this.bsItems.AllowNew = false;
            // Leaves only a narrow strip for row headers.
            this.DataGridView.RowHeadersWidth = 5;

            this.DataGridView.AllowUserToOrderColumns = true;
            // The handler only writes the change type of each completed binding to the console.
            this.DataGridView.DataBindingComplete += DataGridView_DataBindingComplete;
        }

        private void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Console.WriteLine(e.ListChangedType);
        }

        public DataGridView DataGridView { get; private set; }

        public BindingSource bsItems { get; private set; }

        public void InitGridColumns()
        {

            // Only action and note get an explicit width, auto-size mode, header text and style;
            // the other three columns use the ExpressCreator defaults. Note fills the remaining
            // width.
            var cols = new ExpressCreator<TaskLog>()
            .Add(x => x.action, true, DataGridHelper.W.BillCode, DataGridViewAutoSizeColumnMode.None, "操作", DataGridHelper.codeStyle)
            .Add(x => x.created_at)
            .Add(x => x.created_user)
            .Add(x => x.is_error)
            .Add(x => x.note, true, DataGridHelper.W.Message, DataGridViewAutoSizeColumnMode.Fill, "备注", DataGridHelper.codeStyle)
            ;
            // Applies the column definitions to the grid.
            DataGridHelper.UpdateColumns(DataGridView, cols);

        }

        /// <summary>
        /// 绑定新增编辑表格
        /// </summary>
        public void BindGrid()
        {
            // 绑定表格 
            this.DataGridView.DataSource = this.bsItems;
        }
    }
}
