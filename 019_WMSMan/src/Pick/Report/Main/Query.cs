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
        /// The panel binds in its own context at once, so the combos show the query's values; bound
        /// only when shown (under Mono) they would write their first entry (所有) over them.
        /// </summary>
        public void SetDataSource(MainVM vm)
        {
            BindingContext = new BindingContext();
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
