using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man.Pick.HotPlan
{
    /// <summary>
    /// The query panel of the hot-item plan screen: owner, order type and status of the plans to
    /// load, each with 所有 (-100) for no filter, bound to MainVM.Query.
    /// </summary>
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        public void SetDataSource(MainVM vm)
        {
            cbOwner.DataSource = AppContext.Instans.Codes.GetCodes(CodeTypeNames.owner).ToList();
            cbType.DataSource = vm.CodeVM.OrderType;
            cbStatus.DataSource = AppContext.Instans.Codes.GetCodes(CodeTypeNames.bill_status).ToList();
            cbOwner.DataBindings.Add("SelectedValue", vm.Query, "oid", true, DataSourceUpdateMode.OnPropertyChanged);
            cbType.DataBindings.Add("SelectedValue", vm.Query, "order_type_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cbStatus.DataBindings.Add("SelectedValue", vm.Query, "status_id", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
