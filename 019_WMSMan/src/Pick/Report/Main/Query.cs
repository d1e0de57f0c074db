using System.Windows.Forms;

namespace WMS.Man.Pick.Report.Main
{
    /// <summary>
    /// The outbound order report's query panel: move type, order status and date range, bound to
    /// MainVM.Query (the choices come from MainVM.CodeVM).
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
            bsMoveType.DataSource = vm.CodeVM.MoveType;
            bsStatus.DataSource = vm.CodeVM.CheckStatus;
            bsItems.DataSource = vm.Items;
        }

        public BindingSource ItemsSource
        {
            get { return bsItems; }
        }
    }
}
