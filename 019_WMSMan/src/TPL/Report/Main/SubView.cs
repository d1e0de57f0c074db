using System.Windows.Forms;
using BaseViews;
using Smart.Data.WMS;
using W = Smart.Data.WMS.DataGridHelper.W;

namespace WMS.Man.TPL.Report.Main
{
    /// <summary>
    /// The lower part of the third-party order screen: the orders related to the selected order
    /// (MainVM.OrdersVM) and, below them, the lines of the related order made current
    /// (MainVM.ItemsVM).
    /// </summary>
    public class SubView : AbstractBrowseView
    {
        private ItemsView _ItemsView = new ItemsView();

        public void SetParentViewModel(MainVM vm)
        {
            SetViewModel(vm.OrdersVM);
            _ItemsView.bsItems.DataSource = vm.ItemsVM.Items;
            SetSouthControl(_ItemsView.DataGridView);
            _ItemsView.BindGrid();
        }

        /// <summary>
        /// Left empty: the host calls UpdateGrid once the screen has loaded.
        /// </summary>
        protected override void InitGridColumns()
        {
        }

        public void UpdateGrid()
        {
            ExpressCreator<TPLOrder> creator = new ExpressCreator<TPLOrder>();
            creator
                .Add(x => x.created_at)
                .Add(x => x.oname)
                .Add(x => x.code, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "单号", DataGridHelper.codeStyle)
                .Add(x => x.tpl_flag_name, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "货权", DataGridHelper.codeStyle)
                .Add(x => x.status, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "状态", DataGridHelper.codeStyle)
                .Add(x => x.bill_type_name, true, W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "类型", DataGridHelper.codeStyle)
                .Add(x => x.partner_name, true, W.BillTypeName, DataGridViewAutoSizeColumnMode.None, "业务伙伴", DataGridHelper.codeStyle)
                .Add(x => x.tpl_status, true, W.StatusName, DataGridViewAutoSizeColumnMode.None, "执行", DataGridHelper.codeStyle)
                .Add(x => x.error, true, W.InvCode, DataGridViewAutoSizeColumnMode.Fill, "执行错误", DataGridHelper.codeStyle)
                ;
            DataGridHelper.UpdateColumns(MainGrid, creator);
            _ItemsView.UpdateGrid();
        }
    }
}
