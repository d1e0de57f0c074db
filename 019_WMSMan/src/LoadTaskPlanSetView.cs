/*
 * Edits one load plan through the LoadTaskPlanViewModel passed to SetViewModel, which must run
 * before the handlers that read _vm. SetViewModel binds the grids and the driver box to the view
 * model's lists. It also subscribes to PropertyChanged so the count label follows any change, and
 * OnFormClosed removes that subscription. Checks in the pack and sum grids commit at once and have
 * the view model recompute the selection. OK sets DialogResult only when ValidateCurrentSet
 * passes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// 装车计划设置: the plan's truck and driver, the packs to add (checked) or to take off
    /// (unchecked) with their totals per customer, the scan box (扫描单据), and the prints of the
    /// packing tags and the load sheet. 确定 closes with OK once the plan's checks pass.
    /// </summary>
    public partial class LoadTaskPlanSetView : Form
    {
        private LoadTaskPlanViewModel _vm;

        public LoadTaskPlanSetView()
        {
            InitializeComponent();
        }

        public void SetViewModel(LoadTaskPlanViewModel vm)
        {
            _vm = vm;
            Text = vm.EditTitle;
            BackColor = vm.SetFormColor;
            bsLR.DataSource = vm.CurrentLR;
            bsPKS.DataSource = vm.PKS;
            bsSum.DataSource = vm.LTPPackSum;
            pnlScan.Visible = vm.IsByScan;
            cbStartLoad.Checked = vm.IsStartLoad;
            btnPrintList.Enabled = vm.PrintListEnabled;
            vm.GetDrivers();
            cbDriver.DisplayMember = "name";
            // A null Drivers list becomes an empty list, so the combo still binds.
            cbDriver.DataSource = (vm.Drivers ?? Enumerable.Empty<Driver>()).ToList();
            // No driver is shown at first, so the plan's driver changes only when the user commits
            // a pick.
            cbDriver.SelectedIndex = -1;
            vm.PropertyChanged += vm_PropertyChanged;
            ShowCounts();
        }

        private void vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            ShowCounts();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (_vm != null) _vm.PropertyChanged -= vm_PropertyChanged;
            base.OnFormClosed(e);
        }

        private void ShowCounts()
        {
            // Capacity shows 0 when there is no current plan record, e.g. "件数 12  袋数 3  容量 0".
            lblCount.Text = string.Format("件数 {0}  袋数 {1}  容量 {2}", _vm.CurrentBoxCount, _vm.CurrentBagCount,
                _vm.CurrentLR == null ? 0 : _vm.CurrentLR.max_box_count);
        }

        private void cbDriver_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var d = cbDriver.SelectedItem as Driver;
            if (d != null) _vm.UpdateCurrentLRDriver(d);
            ShowCounts();
        }

        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var g = (DataGridView)sender;
            // Committing a dirty checkbox makes CellValueChanged fire on the click itself rather
            // than when the cell loses focus.
            if (g.IsCurrentCellDirty) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// A pack or a customer (all its packs) checked or unchecked: both lists and the totals follow.
        /// </summary>
        private void grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // A customer row in dgvSum stands for all its packs, so the pack list rebinds; a
            // single pack change only needs the sum grid repainted.
            if (sender == dgvSum) bsPKS.ResetBindings(false);
            else dgvSum.Invalidate();
            _vm.UpdatePackSelected();
        }

        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            var code = tbCode.Text.Trim();
            // The box is cleared before SetCode, so the next scan starts empty even when SetCode
            // throws.
            tbCode.Clear();
            if (code.Length == 0) return;
            try
            {
                _vm.SetCode(code);
                ShowCounts();
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }

        private void btnPrintTags_Click(object sender, EventArgs e)
        {
            _vm.PrintTags();
        }

        private void btnPrintList_Click(object sender, EventArgs e)
        {
            _vm.PrintList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Validate pushes any pending edit into its binding before ValidateCurrentSet reads
            // the plan.
            Validate();
            _vm.IsStartLoad = cbStartLoad.Checked;
            if (_vm.ValidateCurrentSet()) DialogResult = DialogResult.OK;
        }
    }
}
