using System;
using System.Windows.Forms;

namespace WMS.Man.Manual
{
    /// <summary>
    /// 手动任务: the dialog of the ASRS screen's manual out and check, editing the view model's
    /// ManualPM (pallet or seat, count); 确定 closes it with OK, which posts the task.
    /// </summary>
    public partial class InputView : Form
    {
        public InputView()
        {
            InitializeComponent();
        }

        public void SetDataSource(WMS.Man.ASRS.MainVM vm)
        {
            // Replaces bsPM's design-time type with the view model's ManualPM.
            bsPM.DataSource = vm.ManualPM;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Typed values reach ManualPM before the dialog closes.
            bsPM.EndEdit();
        }
    }
}
