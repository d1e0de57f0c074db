using System;
using System.Windows.Forms;
using Smart.Data.WMS;

namespace WMS.Man
{
    /// <summary>
    /// 装车任务: the loading tasks from the chosen date, narrowed by a filter (driver, loader,
    /// carrier, times, status); prints the load sheet (装车表) or the per-customer sheet (客户统计)
    /// of a finished task, and opens the task in the loading-task query (明细, or a double-click).
    /// </summary>
    public partial class LoadTaskView : LoadTaskViewBase
    {
        public LoadTaskView()
        {
            InitializeComponent();
            ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
        }

        protected override void OnInitializeBinding()
        {
            dtpDate.Value = ViewModel.QueryDate;
            cbFilter.DataSource = ViewModel.Filters;
            cbFilter.SelectedIndex = -1;
        }

        protected override void OnInitializeEventMessage()
        {
            dtpDate.ValueChanged += (s, e) => ViewModel.QueryDate = dtpDate.Value.Date;
            cbFilter.SelectedIndexChanged += (s, e) => ViewModel.ChangeFilterKey(cbFilter.SelectedItem as Smart.FilterProp<LoadingTask>);
            tbFilter.TextChanged += (s, e) => ViewModel.FilterValue = tbFilter.Text;
            dgvMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) tsbDetail_Click(s, e); };
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.Refresh(string.Empty);
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            ViewModel.Print();
        }

        private void tsbPrintCustom_Click(object sender, EventArgs e)
        {
            ViewModel.PrintByCustom();
        }

        private void tsbDetail_Click(object sender, EventArgs e)
        {
            try
            {
                ViewModel.CallOutQueryForm();
            }
            catch (Exception ex)
            {
                Calmerio.Helper.Misc.ExceptionMessageBox(ex);
            }
        }
    }
}
