using System.Windows.Forms;

namespace WMS.Man.Pick.HotPlan
{
    public partial class PickOrderGroupByHotKeyQueryView : UserControl
    {
        public PickOrderGroupByHotKeyQueryView()
        {
            InitializeComponent();
        }

        public void SetViewModel(object ds)
        {
            // bsQuery follows this source's Query, so the text box rebinds.
            this.bsVM.DataSource = ds;
            // Mono's BindingSource takes no DataMember of another BindingSource: bsQuery binds the Query itself.
            this.bsQuery.DataMember = string.Empty;
            this.bsQuery.DataSource = ((PickOrderGroupByHotKeyVM)ds).Query;
        }
    }
}
