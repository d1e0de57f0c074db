using System;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// ERP差异: the stock of each item batch in ERP and in WMS for an owner and a query type,
    /// filtered by the kind of difference; the bills that moved the current batch show beside it
    /// (a double click opens one in the putaway or outbound query). The buttons make the bills that
    /// settle the differences and copy the WMS seats to ERP.
    /// </summary>
    public partial class ERPDiffQueryView : BaseFormView<ERPDiffQueryPresent>
    {
        public ERPDiffQueryView()
            : base(new ERPDiffQueryPresent())
        {
            InitializeComponent();
            ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
            var query = ViewModel.Query;
            // The owner starts on the system's default owner; it can be changed only when there
            // are several.
            if (query.oid == 0)
                query.oid = AppContext.Instans.Configs.System.MulitOwner.DefaultOwner;
            cbOwner.DisplayMember = "value";
            cbOwner.ValueMember = "id";
            cbOwner.DataSource = AppContext.Instans.Codes.GetEditCodes(CodeTypeNames.owner).ToList();
            cbOwner.DataBindings.Add("SelectedValue", query, "oid", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOwner.Enabled = ViewModel.IsOwnerSelectable;
            cbQueryType.DisplayMember = "value";
            cbQueryType.ValueMember = "id";
            cbQueryType.DataSource = ViewModel.CodeVM.task_type;
            cbQueryType.DataBindings.Add("SelectedValue", query, "QueryType", true, DataSourceUpdateMode.OnPropertyChanged);
            cbDiffType.DataBindings.Add("SelectedIndex", query, "DiffTypeIndex", true, DataSourceUpdateMode.OnPropertyChanged);
            cbIgnorUnPost.DataBindings.Add("Checked", query, "IsIgnorUnPost", true, DataSourceUpdateMode.OnPropertyChanged);
            ViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "ItemsCount") lbCount.Text = ViewModel.ItemsCount;
            };
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.Query.Refresh();
        }

        private void ERPDiffQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                ViewModel.Query.Refresh();
        }

        private void btFromErpWNR_Click(object sender, EventArgs e)
        {
            ViewModel.FromERP(0);
        }

        private void btFromErpEMW_Click(object sender, EventArgs e)
        {
            ViewModel.FromERP(1);
        }

        private void btToErp_Click(object sender, EventArgs e)
        {
            ViewModel.ToERP();
        }

        private void btSeatToErp_Click(object sender, EventArgs e)
        {
            ViewModel.SeatToERP();
        }

        private void dgvLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                ViewModel.CallOutQueryForm();
        }
    }
}
