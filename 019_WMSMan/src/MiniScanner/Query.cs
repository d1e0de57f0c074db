using System.Windows.Forms;

namespace WMS.Man.MiniScanner
{
    public partial class Query : UserControl
    {
        public Query()
        {
            InitializeComponent();
        }

        public void SetDataSource(object ds)
        {
            // Replaces bsVM's design-time type, so bsQuery then binds the Query member of ds.
            bsVM.DataSource = ds;
            // Mono's BindingSource takes no DataMember of another BindingSource: bsQuery binds the Query itself.
            bsQuery.DataSource = ((DataBrowseViewModel)ds).Query;
        }
    }
}
