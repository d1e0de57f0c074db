/*
 * Handles events for a wave review form. Row and cell paint handlers color grid rows from the
 * state of each row's bound item. A key handler on tbMain maps function keys and Enter to focus
 * changes, tab switches and ViewModel commands. The remaining handlers forward clicks to ViewModel
 * or the service call. Most actions end by refocusing tbMain with its text selected, so the next
 * typed or scanned value replaces the old one.
 */
using Calmerio.Helper;
using Calmerio.Win;
using Smart.Data.WMS;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WMS.Man.Review
{
    public partial class FrmWaveReviewMain : Review.frmWaveReviewBase, IBaseFormView
    {
        /// <summary>
        /// A row is red when check_qty differs from qty. Because the is_fcl check runs second, its
        /// blue fore color replaces red. For example, check_qty 3, qty 5 and is_fcl true give blue
        /// text, and a yellow selection background if the row is selected.
        /// </summary>
        private void dgChecked_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            ReviewItem item = grid.Rows[e.RowIndex].DataBoundItem as ReviewItem;

            // Rows whose bound item is not a ReviewItem, such as a grid's new-row placeholder,
            // keep their current style.
            if (item == null) return;

            DataGridViewRow row = grid.Rows[e.RowIndex];

            if (item.check_qty != item.qty)
            {
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
                row.DefaultCellStyle.ForeColor = Color.Red;

                // A selected mismatched row gets a yellow selection background with red text
                // instead of the grid's default selection colors.
                if (row.Selected)
                {
                    row.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }

            // When the row is selected, only the selection fore color changes to yellow; a yellow
            // selection background set by the quantity check stays.
            if (item.is_fcl)
            {
                row.DefaultCellStyle.ForeColor = Color.Blue;

                if (row.Selected)
                {
                    row.DefaultCellStyle.SelectionForeColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Tasks already reviewed are drawn red, with a yellow selection background when selected.
        /// </summary>
        private void ReviewTasksGridRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            ReviewModel item = grid.Rows[e.RowIndex].DataBoundItem as ReviewModel;

            if (item == null) return;

            DataGridViewRow row = grid.Rows[e.RowIndex];

            if (item.IsReviewed)
            {
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
                row.DefaultCellStyle.ForeColor = Color.Red;

                if (row.Selected)
                {
                    row.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }
        }

        private void DetailGridRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            ReviewItem item = grid.Rows[e.RowIndex].DataBoundItem as ReviewItem;

            if (item == null) return;

            DataGridViewRow row = grid.Rows[e.RowIndex];

            // Only rows already checked are compared. An unchecked item with check_qty 0 and qty 4
            // keeps the default colors, unlike in dgChecked_RowPrePaint.
            if (item.is_checked && item.check_qty != item.qty)
            {
                row.DefaultCellStyle.SelectionForeColor = Color.Red;
                row.DefaultCellStyle.ForeColor = Color.Red;

                if (row.Selected)
                {
                    row.DefaultCellStyle.SelectionBackColor = Color.Yellow;
                    row.DefaultCellStyle.SelectionForeColor = Color.Red;
                }
            }

        }

        private void dgReviewable_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have row index -1 and no bound item.
            if (e.RowIndex < 0) return;
            // Every cell of a row is red when its ReviewSum has a non-empty Routes value,
            // otherwise black.
            if (!string.IsNullOrEmpty((dgReviewable.Rows[e.RowIndex].DataBoundItem as ReviewSum).Routes))
            {
                e.CellStyle.ForeColor = Color.Red;
            }
            else
                e.CellStyle.ForeColor = Color.Black;
        }

        private void cbStopReview_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sends the seat status for the current MatId; the third argument is the inverse
                // of cbStopReview.Checked. The other flags and the current user id are passed as
                // they stand on every toggle.
                AppContext.Instans.Call((s) =>
                {
                    s.SetReviewSeatStatus(ViewModel.MatId, true, !cbStopReview.Checked, true, AppContext.Instans.CurrentUser.id, true);
                });
            }
            catch (Exception ex)
            {
                Misc.ExceptionMessageBox(ex);
            }
        }

        private void dgReviewable_DoubleClick(object sender, EventArgs e)
        {
            // Switches to the wave selected in dgReviewable, then returns input focus to tbMain.
            ViewModel.ChangeWave();

            FocusTbMain();
        }

        private void tbMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 and F7 both open tabReviewed but focus different grids. F5 refreshes before
            // moving focus to the wave list.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    FocusTbMain();
                    break;
                case Keys.F2:
                    dgReviewable.Focus();
                    break;
                case Keys.F3:
                    ViewModel.ChangeWaveByCVR();
                    break;
                case Keys.F5:
                    ViewModel.CmdRefresh.Execute();
                    dgReviewable.Focus();
                    break;
                case Keys.F6:
                    tbcMain.SelectedTab = tabReviewed;
                    dgChecked.Focus();
                    break;
                case Keys.F7:
                    this.tbcMain.SelectedTab = this.tabReviewed;
                    this.dgUnChecked.Focus();
                    break;
                case Keys.F8:
                    tbcMain.SelectedTab = tabReviewTasks;
                    this.dgvReviewTasks.Focus();
                    break;
                case Keys.F11:
                    ViewModel.CmdPrintMark.Execute();
                    FocusTbMain();
                    break;
                case Keys.F12:
                    // Auto-complete runs only while its command is enabled; otherwise F12 does
                    // nothing.
                    if (ViewModel.CmdAutoComplete.Enabled)
                        ViewModel.CmdAutoComplete.Execute();
                    break;
                case Keys.Enter:
                    // Enter is handled by whichever control is active: text in tbMain is submitted
                    // as input, while in dgReviewable it switches the wave, like a double-click.
                    if (ActiveControl == tbMain)
                    {
                        // Empty input is ignored and focus is not moved.
                        if (string.IsNullOrEmpty(tbMain.Text)) return;

                        try
                        {
                            ViewModel.MainInput(tbMain.Text);
                        }
                        catch (Exception ex)
                        {
                            // Errors from MainInput are shown in a message box, and focus still
                            // returns to tbMain.
                            Misc.ExceptionMessageBox(ex);
                        }

                        FocusTbMain();
                    }
                    else if (ActiveControl == dgReviewable)
                    {
                        ViewModel.ChangeWave();

                        FocusTbMain();

                    }

                    break;
                default:
                    break;
            }
        }

        private void FocusTbMain()
        {
            tbMain.Focus();
            // Selecting all text lets the next input overwrite the previous value.
            tbMain.SelectAll();
        }

        private void lbPackedBy_Click(object sender, EventArgs e)
        {

        }

        private void lbPackedBy_DoubleClick(object sender, EventArgs e)
        {
            ViewModel.SetPacker();
        }

        private void btPrintMark_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the base TestMain. It prepares the test context before the form is shown modally.
        /// </summary>
        public new void TestMain()
        {

            AppContext.Instans.InitTest();
            this.ShowDialog();
        }

        private void miReprint_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ViewModel.DRPMReprint();
        }

        private void btPost_Click(object sender, EventArgs e)
        {
        }

        private void dgvReviewTasks_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void dgUnChecked_DoubleClick(object sender, EventArgs e)
        {
            // Passes the current item of the unchecked list's binding source as if it had been
            // entered.
            ViewModel.InputByClick(bsUnCheck.Current);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only when called from Dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
