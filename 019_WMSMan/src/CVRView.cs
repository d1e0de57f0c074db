using System;
using System.Windows.Forms;
using Calmerio.Helper;

namespace WMS.Man
{
    /// <summary>
    /// 输送线周转箱: the conveyor screen. Totes matching the query (tote, task, port) in three grids
    /// by status (待拣, 拣货中, 已拣) and the conveyor ports with the task each holds; the tool strip
    /// refreshes, ejects the selected port's task (plain or forced), prints tote labels and resets
    /// the conveyor.
    /// </summary>
    public partial class CVRView : CVRViewBase
    {
        public CVRView()
        {
            InitializeComponent();
            this.KeyPreview = true;
            ViewModel.SetView(this);
            this.bsParam.DataSource = ViewModel.Param;
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.Refresh();
        }

        private void tsbShift_Click(object sender, EventArgs e)
        {
            ViewModel.ShiftPortTask(false);
            ViewModel.Refresh();
        }

        private void tsbForceShift_Click(object sender, EventArgs e)
        {
            ViewModel.ShiftPortTask(true);
            ViewModel.Refresh();
        }

        private void tsbTagPrint_Click(object sender, EventArgs e)
        {
            // TagPrint lets its input dialog's cancel and the query's errors through.
            try
            {
                ViewModel.TagPrint();
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        private void tsbReset_Click(object sender, EventArgs e)
        {
            ViewModel.Reset();
            ViewModel.Refresh();
        }

        private void CVRView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                ViewModel.Refresh();
        }
    }
}
