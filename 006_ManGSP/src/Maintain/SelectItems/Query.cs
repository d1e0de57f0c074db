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

        public void SetViewModel(MainVM vm)
        {
            // Replaces bsVM's design-time type, so every chained source reads the live view model.
            bsVM.DataSource = vm;
        }
    }
}
