using System.Windows.Forms;

namespace Man.GSP.Maintain.SelectItems
{
    /// <summary>
    /// The query of the 养护 screen: owner, upkeep type (which sets the days since the last upkeep),
    /// days, quality status, goods, seat and 中药, bound to MainVM.Query.
    /// </summary>
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the sources' design-time types with the view model's query and code lists.
        /// </summary>
        public void SetViewModel(MainVM vm)
        {
            bsQuery.DataSource = vm.Query;
            // Mono does not read the binding again when 类型 changes the days: the box is refreshed here.
            vm.Query.PropertyChanged += (s, e) => { if (e.PropertyName == "days") txtDays.DataBindings[0].ReadValue(); };
            bsOwners.DataSource = vm.CodeVM.Owners;
            bsMaintainType.DataSource = vm.CodeVM.MaintainType;
            bsBlockedType.DataSource = vm.CodeVM.BlockedType;
        }
    }
}
