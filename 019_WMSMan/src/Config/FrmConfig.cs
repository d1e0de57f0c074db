using System;
using System.Windows.Forms;

namespace WMS.Man.Config
{
    /// <summary>
    /// The system settings (BizConfig) that the server sent at sign-in, in a property grid.
    /// </summary>
    public partial class FrmConfig : Form
    {
        public FrmConfig()
        {
            InitializeComponent();
            propertyGrid1.SelectedObject = AppContext.Instans.Configs.System;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
