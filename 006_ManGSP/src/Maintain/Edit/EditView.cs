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
            bsCode.DataSource = vm.CodeVM;
            bsEdit.DataSource = vm.EditItem;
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
