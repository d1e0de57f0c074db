using System.Windows.Forms;
using Smart;
using Smart.Data.WMS;

namespace Man.Loading.Query.Main
{
    /// <summary>
    /// The query panel of the loading-task screen: the filter (司机, 装车人, 运输公司) and its text,
    /// which narrow the tasks shown without asking the server again.
    /// </summary>
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        public void SetDataSource(MainVM vm)
        {
            cbFilter.DataSource = vm.CodeVM.Filters;
            cbFilter.SelectedIndex = -1;
            cbFilter.SelectedIndexChanged += (s, e) => vm.CodeVM.Filter = cbFilter.SelectedItem as FilterProp<LoadingTask>;
            tbFilter.TextChanged += (s, e) => vm.CodeVM.FilterValue = tbFilter.Text;
        }
    }
}
