using System.Windows.Forms;

namespace WMS.Man.Rec.Check.Main
{
    /// <summary>
    /// The query panel of the inspection and put-away progress screen: dates, statuses, type, zone,
    /// pallet and item of MainVM.Query, and the binding source (ItemsSource) that the task grid and
    /// the view model share.
    /// </summary>
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        public BindingSource ItemsSource
        {
            get { return bsItems; }
        }

        /// <summary>
        /// Fills the choices from the view model's code lists, then binds the filters to its Query.
        /// </summary>
        public void SetDataSource(MainVM vm)
        {
            SetCodes(cboCheckStatus, vm.CodeVM.CheckStatus);
            SetCodes(cboPWStatus, vm.CodeVM.PWStatus);
            SetCodes(cboPWType, vm.CodeVM.PWType);
            SetCodes(cboRsz, vm.CodeVM.Rszs);
            bsQuery.DataSource = vm.Query;
        }

        private static void SetCodes(ComboBox cbo, object codes)
        {
            cbo.DisplayMember = "value";
            cbo.ValueMember = "id";
            cbo.DataSource = codes;
        }
    }
}
