using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WMS.Man.Doc
{
    /// <summary>
    /// 司机: the drivers whose name, phone or line holds the key; 编辑 (or a double-click) edits
    /// the current driver with his lines. Other screens may open it for a driver's name.
    /// </summary>
    public partial class DriverListView : DriverListViewBase, IFormCallHost
    {
        public DriverListView()
        {
            InitializeComponent();
            // Mono sizes a tool-strip text box by its text (none: 0 px wide).
            tbKey.TextBox.MinimumSize = new System.Drawing.Size(120, 0);
            ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
        }

        protected override void OnInitializeEventMessage()
        {
            tbKey.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) tsbRefresh_Click(s, e); };
            dgvMain.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) tsbEdit_Click(s, e); };
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ViewModel.key = tbKey.Text.Trim();
            ViewModel.Refresh(ViewModel.key);
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (ViewModel.Current != null) ViewModel.EditCurrent();
        }

        public void CallByParam(string typeName, string functionName, Dictionary<string, object> param, Form caller)
        {
            ViewModel.Refresh(param);
        }
    }
}
