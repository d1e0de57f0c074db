/*
 * Shows inbound putaway records in a read-only grid, filtered by product text, bill code, date and
 * a same-day difference flag, and runs configured actions on them. The constructor points the
 * filter controls at the view model's live query parameters and the grid at its result list, so
 * typed filters reach the query without copying. A refresh comes from the button, Enter in either
 * text box, F5, the dialog being shown, or CallByParam. CallByParam also records the calling form,
 * which Escape returns to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;

using Calmerio;
using Calmerio.Win;
using Smart.Data;
using Smart.Data.WMS;

namespace WMS.Man
{
    public partial class InvInQueryView : InvInQueryViewBase, IFormCallHost
    {
        /// <summary>
        /// Stays null unless CallByParam sets it, so Escape does nothing for a form opened another
        /// way.
        /// </summary>
        private Form _caller = null;

        public InvInQueryView()
        {
            InitializeComponent();
            this.activeDataGridView1.AutoGenerateColumns = false;
            this.activeDataGridView1.AllowUserToAddRows = false;
            this.activeDataGridView1.AllowUserToDeleteRows = false;
            this.activeDataGridView1.ReadOnly = true;
            this.KeyPreview = true;
            this.KeyDown += InvQueryView_KeyDown;
            this.ViewModel.View = this;
            ViewModel.SetBindingSource(bsMain);
            // Replaces the designer's FullRowSelect with CellSelect.
            this.activeDataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // The designer bound bsParam to a type only; this swaps in the view model's actual
            // parameter object, so edits in the filter controls land in the next query.
            this.bsParam.DataSource = this.ViewModel._queryParam;
            // Each configured putaway action becomes a menu item under miActions, and its click is
            // routed to RunAction.
            WMS.Man.Query.SqlActionHelper.InitMenu(this.miActions, Smart.Data.WMS.AppContext.Instans.Configs.System.Putaway.Actions, RunAction);
        }

        private void RunAction(object sender, EventArgs e)
        {
            // With the `as` casts, a sender or Tag of another type reaches the view model as null.
            this.ViewModel.RunAction((sender as ToolStripMenuItem).Tag as Calmerio.WMS.Config.OrderSqlActionConfig);
        }

        private void InvQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (_caller != null)
                    AppState.ShiftToTab(_caller);
            }
        }

        public string InvKey
        {
            get
            {
                return this.tbInvKey.Text;
            }
        }

        public void ShowInvInfo(string Text)
        {
            this.tbInvKey.Text = Text;
            // The handler is attached before ShowDialog, so the query runs once the modal form is
            // on screen.
            this.Shown += InvQueryView_Shown;
            this.ShowDialog();
        }

        private void InvQueryView_Shown(object sender, EventArgs e)
        {
            ViewModel.Refresh(InvKey);
        }

        private void InvOutQueryView_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.ViewModel.Refresh(InvKey);
        }

        private void tbInvKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.ViewModel.Refresh(InvKey);
        }

        private void 导出ExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Helper.DataToExcel(activeDataGridView1);
        }

        public void CallByParam(string typeName, string functionName, Dictionary<string, object> param, Form caller)
        {
            ViewModel.Refresh(param);
            // The caller's bill id, which no filter shows, serves this query only.
            ViewModel._queryParam.bill_id = null;
            _caller = caller;
        }

        private void InvOutQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    this.ViewModel.Refresh(InvKey);
                    break;
                default:
                    break;
            }
        }
    }
}
