using Calmerio.Helper;
using Smart.Data.WMS;
using System;
using System.Windows.Forms;

namespace FDACodeTools.View
{
    /// <summary>
    /// 监管码装量: the dialog FDABufferMan opens for a drug's code pack (bsDrug holds the record).
    /// The pack size is entered; OK saves the record to the server through FDABufferMan.Update,
    /// and a refused value keeps the dialog open.
    /// </summary>
    public partial class FDAEditView : Form
    {
        private FDABufferMan _vm;

        public FDAEditView()
        {
            InitializeComponent();
        }

        public void SetViewModel(FDABufferMan vm)
        {
            _vm = vm;
        }

        private void FDAEditView_VisibleChanged(object sender, EventArgs e)
        {
            var drug = bsDrug.Current as FDADrug;
            if (!Visible || drug == null) return;
            lblDrug.Text = string.Format("品名:{0}{5}规格:{1}{5}厂家:{2}{5}批准文号:{3}{5}产品码:{4}{5}每码装量:",
                drug.name, drug.spec, drug.manu_tx, drug.appr_tx, drug.code, Environment.NewLine);
            txtQty.SelectAll();
            txtQty.Focus();
        }

        private void FDAEditView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK) return;
            try
            {
                bsDrug.EndEdit();
                _vm.Update((FDADrug)bsDrug.Current);
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
                e.Cancel = true;
            }
        }
    }
}
