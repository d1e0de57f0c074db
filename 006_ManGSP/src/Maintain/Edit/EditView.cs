using System;
using System.Windows.Forms;

namespace Man.GSP.Maintain.Edit
{
    /// <summary>
    /// The upkeep record of the chosen stock items (EditVM.Invoke): method, quality result,
    /// handling and the notes; 确定 saves it (the dialog stays open when the save fails), 取消
    /// drops the entries.
    /// </summary>
    public partial class EditView : Form
    {
        private readonly EditVM _vm;

        public EditView(EditVM vm)
        {
            InitializeComponent();
            _vm = vm;
            bsMtd.DataSource = vm.CodeVM.Mtd;
            bsQcResult.DataSource = vm.CodeVM.QcResult;
            bsDeal.DataSource = vm.CodeVM.Deal;
            bsEdit.DataSource = vm.EditItem;
            // No choice is null in the record, not DBNull.
            foreach (var c in new Control[] { cbMtd, cbQcResult, cbDeal }) c.DataBindings[0].DataSourceNullValue = null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!_vm.Save()) return;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _vm.EditItem.CancelEdit();
            DialogResult = DialogResult.Cancel;
        }
    }
}
