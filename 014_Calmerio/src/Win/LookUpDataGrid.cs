using System;
using System.Windows.Forms;

namespace Calmerio.Win
{
    /// <summary>
    /// The grid of a pick-one dialog: Enter does not move to the next row but goes to the dialog,
    /// which takes the current row (FrmDialog confirms on Enter); a double click on a row does the
    /// same.
    /// </summary>
    public class LookUpDataGrid : DataGridView
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
                return Confirm();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Reached from KeyDown, after a FrmDialog has already taken Enter through KeyPreview.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !IsCurrentCellInEditMode)
            {
                var f = FindForm();
                return f is FrmDialog && f.KeyPreview ? true : Confirm();
            }
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0) Confirm();
        }

        private bool Confirm()
        {
            var dlg = FindForm() as FrmDialog;
            if (dlg != null)
            {
                dlg.UserConfirmed(this, EventArgs.Empty);
                return true;
            }
            var f = FindForm();
            if (f != null && f.Modal)
            {
                f.DialogResult = DialogResult.OK;
                return true;
            }
            return false;
        }
    }
}
