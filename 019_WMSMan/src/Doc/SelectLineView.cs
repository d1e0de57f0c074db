using System.Windows.Forms;

namespace WMS.Man.Doc
{
    /// <summary>
    /// 选定线路: the delivery lines (bsMain, Line rows) with a check box for each line chosen.
    /// </summary>
    public partial class SelectLineView : UserControl
    {
        public SelectLineView()
        {
            InitializeComponent();
        }

        private void dgvMain_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (dgvMain.IsCurrentCellDirty) dgvMain.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
