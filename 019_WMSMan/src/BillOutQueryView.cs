using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WMS.Man.PickTask;

namespace WMS.Man
{

    /// <summary>
    /// 出库单据: the outbound bills by delivery line (the list on the left) and by bill code or
    /// customer (the search box); a double click opens the bill's lines in the outbound query.
    /// </summary>
    public partial class BillOutQueryView : BaseFormView<BillOutQueryPresent>
    {
        public BillOutQueryView()
            : base(new BillOutQueryPresent())
        {
            InitializeComponent();
            ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ViewModel.Refresh(string.Empty);
        }

        /// <summary>
        /// Shows the lines in their Sort order ("ALL" first) and keeps the line chosen before.
        /// </summary>
        public void UpdateLineList(IEnumerable<PickTask.LineSum> items)
        {
            var line = lbLines.SelectedItem as PickTask.LineSum;
            lbLines.Items.Clear();
            foreach (var x in items.OrderBy(x => x.Sort))
                lbLines.Items.Add(x);
            var same = line == null ? null : lbLines.Items.Cast<PickTask.LineSum>().FirstOrDefault(x => x.Name == line.Name);
            if (same != null)
                lbLines.SelectedItem = same;
            else if (lbLines.Items.Count > 0)
                lbLines.SelectedIndex = 0;
        }

        private void lbLines_SelectedIndexChanged(object sender, EventArgs e)
        {
            var line = lbLines.SelectedItem as PickTask.LineSum;
            if (line != null)
                ViewModel.ChangeLine(line);
        }

        private void tbKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ViewModel.key = tbKey.Text.Trim();
                ViewModel.RefreshBill();
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.key = tbKey.Text.Trim();
            ViewModel.Refresh(string.Empty);
        }

        private void BillOutQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                btRefresh_Click(sender, e);
        }

        private void dgvMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                ViewModel.CallOutQueryForm();
        }
    }
}
