using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// 装车计划: the reviewed orders waiting for a truck (by line, status and a text filter), the
    /// outbound bills still waiting for the current customer, and the trucks' loading plans; the
    /// selected orders are put on the current plan (分配当前), scanned onto it (扫单分配), or a plan
    /// is adjusted by double-clicking it.
    /// </summary>
    public partial class LoadTaskPlanView : LoadTaskPlanViewBase
    {
        public LoadTaskPlanView()
        {
            InitializeComponent();
            ViewModel.SetView(this);
        }

        protected override void OnInitializeBinding()
        {
            cbReviewStatus.DisplayMember = "name";
            cbReviewStatus.DataSource = ReviewStatus.Data.ToList();
            cbLoadStatus.DisplayMember = "name";
            cbLoadStatus.DataSource = LoadStatus.Data.ToList();
            cbFilter.DataSource = ViewModel.Filters;
            cbFilter.SelectedIndex = -1;
        }

        protected override void OnInitializeCommands()
        {
            CommandManager.Bind(ViewModel.CmdRefresh, tsbRefresh);
            CommandManager.Bind(ViewModel.CmdScan, tsbScan);
            CommandManager.Bind(ViewModel.CmdSet, tsbSet);
        }

        protected override void OnInitializeEventMessage()
        {
            cbReviewStatus.SelectedIndexChanged += (s, e) => { if (cbReviewStatus.SelectedItem != null) ViewModel.ChangeReviewStatus((ReviewStatus)cbReviewStatus.SelectedItem); };
            cbLoadStatus.SelectedIndexChanged += (s, e) => { if (cbLoadStatus.SelectedItem != null) ViewModel.ChangeLoadStatus((LoadStatus)cbLoadStatus.SelectedItem); };
            cbFilter.SelectedIndexChanged += (s, e) => ViewModel.ChangeFilterKey(cbFilter.SelectedItem as Smart.FilterProp<LTPReviewLoad>);
            tbFilter.TextChanged += (s, e) => ViewModel.FilterValue = tbFilter.Text;
            cbGroup.CheckedChanged += (s, e) => ViewModel.IsGroupByPartner = cbGroup.Checked;
            cbDriverLine.CheckedChanged += (s, e) => ViewModel.DriverFieltered = cbDriverLine.Checked;
            lbLines.SelectedIndexChanged += (s, e) => { if (lbLines.SelectedItem != null) ViewModel.ChangeLine((LineSum)lbLines.SelectedItem); };
            dgvRLS.SelectionChanged += dgvRLS_SelectionChanged;
            dgvLRS.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ViewModel.EditTask(); };
        }

        private void dgvRLS_SelectionChanged(object sender, EventArgs e)
        {
            ViewModel.RLSSelectionChanged(dgvRLS.SelectedRows.Cast<DataGridViewRow>()
                .Select(x => x.DataBoundItem as LTPReviewLoad).Where(x => x != null).ToList());
            lblSelection.Text = ViewModel.RLSSelectionText;
        }

        private void tsbPrintList_Click(object sender, EventArgs e)
        {
            ViewModel.PrintList();
        }

        /// <summary>
        /// Shows the lines ("所有" first), keeping the line that was chosen when it is still there.
        /// </summary>
        public void UpdateLineList(List<LineSum> lines)
        {
            var old = lbLines.SelectedItem as LineSum;
            var items = lines.OrderBy(x => x.Sort).ToList();
            lbLines.DataSource = items;
            var keep = old == null ? null : items.FirstOrDefault(x => x.LineName == old.LineName);
            if (keep != null) lbLines.SelectedItem = keep;
        }
    }
}
