using System.Windows.Forms;

namespace WMS.Man.TPL.Report.Main
{
    /// <summary>
    /// The third-party order query panel: owner, order status, the root order's ownership flag and
    /// date range, bound to MainVM.Query (the choices come from MainVM.CodeVM).
    /// </summary>
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the sources' design-time types with the view model's query, code lists and rows.
        /// </summary>
        public void SetDataSource(MainVM vm)
        {
            bsQuery.DataSource = vm.Query;
            bsOwners.DataSource = vm.CodeVM.Owners;
            bsStatus.DataSource = vm.CodeVM.CheckStatus;
            bsFlag.DataSource = vm.CodeVM.TPLFlagRoot;
            bsItems.DataSource = vm.Items;
        }

        public BindingSource ItemsSource
        {
            get { return bsItems; }
        }
    }
}
