using System.Windows.Forms;

namespace WMS.Man.ASRS
{
    /// <summary>
    /// 立库任务查询条件: the filter panel above the task grid, bound to MainVM.Query (type,
    /// direction, status, dates, key with its seek mode, pallet) and to the code lists of MainVM.CodeVM.
    /// </summary>
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        public void SetDataSource(MainVM vm)
        {
            // Replaces the design-time types: the code lists first, each positioned on the query's
            // value (Mono's combo box takes its list's position when shown and writes it into the
            // query), so each combo box then shows the query's value.
            bsTaskType.DataSource = vm.CodeVM.TaskType;
            bsStockDir.DataSource = vm.CodeVM.StockDir;
            bsCheckStatus.DataSource = vm.CodeVM.CheckStatus;
            bsSeekMode.DataSource = vm.CodeVM.SeekMode;
            bsTaskType.Position = vm.CodeVM.TaskType.FindIndex(x => x.id == vm.Query.task_type);
            bsStockDir.Position = vm.CodeVM.StockDir.FindIndex(x => x.id == vm.Query.dir);
            bsCheckStatus.Position = vm.CodeVM.CheckStatus.FindIndex(x => x.id == vm.Query.check_status_id);
            bsSeekMode.Position = vm.CodeVM.SeekMode.FindIndex(x => x.id == vm.Query.seek_mode);
            bsQuery.DataSource = vm.Query;
        }
    }
}
