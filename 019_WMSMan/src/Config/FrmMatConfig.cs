using System;
using System.Windows.Forms;
using Calmerio.WMS.Config;
using Smart.Data.WMS.Context;

namespace WMS.Man.Config
{
    /// <summary>
    /// This workstation's settings (server address, printers, board): a property grid over
    /// MatConfig; OK saves them to MatConfig.xml beside the program.
    /// </summary>
    public partial class FrmMatConfig : Form
    {
        public FrmMatConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the settings; true when the user saved them.
        /// </summary>
        public static bool Config(MatConfig config)
        {
            using (var dlg = new FrmMatConfig())
            {
                dlg.propertyGrid1.SelectedObject = config;
                if (dlg.ShowDialog() != DialogResult.OK) return false;
                MatConfigDAL.Instans.SaveConfig(config);
                return true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
