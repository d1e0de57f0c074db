using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Man
{
    /// <summary>
    /// 出库查询: the outbound lines of an item, a bill and a day; opened from the menu or, through
    /// CallByParam, on a bill of the screen that called it (Esc goes back there). F5 refreshes, the
    /// grid's menu exports to Excel.
    /// </summary>
    public partial class InvOutQueryView : InvOutQueryViewBase, IFormCallHost
    {
        private Form _caller = null;

        public InvOutQueryView()
        {
            InitializeComponent();
            this.ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
            this.bsParam.DataSource = this.ViewModel._queryParam;
        }

        public string InvKey
        {
            get
            {
                return this.tbInvKey.Text;
            }
        }

        private void btRefresh_Click(object sender, EventArgs e)
        {
            this.ViewModel.Refresh(InvKey);
        }

        private void tbInvKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.ViewModel.Refresh(InvKey);
        }

        private void InvOutQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    this.ViewModel.Refresh(InvKey);
                    break;
                case Keys.Escape:
                    if (_caller != null)
                        AppState.ShiftToTab(_caller);
                    break;
            }
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Helper.DataToExcel(dgvMain, this.Text);
        }

        public void CallByParam(string typeName, string functionName, Dictionary<string, object> param, Form caller)
        {
            ViewModel.Refresh(param);
            // The caller's bill id, which no filter shows, serves this query only.
            ViewModel._queryParam.bill_id = null;
            _caller = caller;
        }
    }
}
