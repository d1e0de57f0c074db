using System;
using System.Windows.Forms;

namespace WMS.Man.Doc
{
    /// <summary>
    /// 编辑司机: the fields of the driver being edited (the view model's CurrentEdit); 线路 chooses
    /// the lines he serves.
    /// </summary>
    public partial class DriverEditControl : UserControl
    {
        private DriverViewModel _vm;

        public DriverEditControl()
        {
            InitializeComponent();
        }

        public void SetViewModel(DriverViewModel vm)
        {
            _vm = vm;
            bsMain.DataSource = vm.CurrentEdit;
        }

        private void btnLines_Click(object sender, EventArgs e)
        {
            _vm.SetCurrentLine();
        }
    }
}
