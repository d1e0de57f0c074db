/*
 * A WinForms view for pick tasks that passes user actions to its ViewModel and redraws itself from
 * ViewModel state. Property-change events refresh the count and error labels. A right-click on the
 * bill grid picks the row and cell that the filter and summarize menu items then act on. The RSZ,
 * type, owner and line combo boxes are refilled from summary lists while keeping the user's
 * choice, and each new choice goes back to the ViewModel. Keyboard shortcuts, row colouring and
 * binding suspension are handled here too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Smart.Data.WMS;
using System.Linq;
using Calmerio.Win;
using Calmerio.Model;
using System.Collections;
using Calmerio;
using Calmerio.Helper;
using WMS.Man.PickTask;

namespace WMS.Man.PickTask {
    public partial class PickTaskView : PickTaskViewBase, IPickTaskView {

        /// <summary>
        /// Each property name updates a pair of labels: a SelectedRowCount change also redraws the
        /// selected-items label, and a RowCount change also redraws the items total. Any other
        /// property name is ignored.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "SelectedRowCount") {
                lbSelectedRowCount.Text = string.Format("选中:{0}",ViewModel.SelectedRowCount);
                lbSelectedItemsCount.Text = string.Format("选中条目:{0}", ViewModel.SelectedItemsCount);
            } else if (e.PropertyName == "RowCount") {
                lbRowCount.Text = string.Format("合计:{0}", ViewModel.RowCount);
                lbItemsCount.Text = string.Format("条目合计:{0}", ViewModel.ItemsCount);
            } else if (e.PropertyName == "SumError") {
                lbSumError.Text = ViewModel.SumError;
            }
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            Helper.CommitDataGridCellData(sender);
        }

        protected override void OnInitializeCommands() {
            base.OnInitializeCommands();
        }

        protected override void OnInitializeEventMessage() {
            base.OnInitializeEventMessage();
        }

        private void btPick_Click(object sender, EventArgs e) {
        }

        private void tbfilter_TextChanged(object sender, EventArgs e) {
        }

        #region tabController
        private void tabControl1_TabIndexChanged(object sender, EventArgs e) {

        }

        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e) {

        }
        #endregion

        #region 右键菜单
        private void cMenu_Opening(object sender, CancelEventArgs e) {
            // CurrentCell is the cell that dgBillView_CellMouseDown set before opening the menu,
            // so the header text and value shown belong to the right-clicked cell. A null value is
            // shown as an empty string.
            var headText = dgBillView.Columns[dgBillView.CurrentCell.ColumnIndex].HeaderText;
            var value = dgBillView.CurrentCell.Value == null ? string.Empty : dgBillView.CurrentCell.Value.ToString();
            if (ViewModel.IsFiltered) {
                miFilter.Text = "取消过滤";
            } else {
                miFilter.Text = string.Format("按{0}={1}过滤", headText, value);
            }
            // The summarize item appears only for columns whose header text is among the groupable
            // properties of the pick-create config. For any other column both the item and its
            // separator are hidden and the method returns early.
            var columns = Smart.Data.WMS.AppContext.Instans.Configs.System.Pick.Create.GetGroupableProperties();
            if (!columns.Any(x => x== headText)) {
                miSelect.Visible = false;
                miSeparator.Visible = false;
                return;
            }
            miSelect.Visible = true;
            miSeparator.Visible = true;
            miSelect.Text = string.Format("按{0}={1}汇总分拣", headText, value);
        }

        /// <summary>
        /// Toggles the filter. When it is already on, the key is cleared and FilterBy gets empty
        /// strings. Otherwise it filters on the column's DataPropertyName, the bound property
        /// rather than the header shown in the menu text, and the cell value, with null becoming an
        /// empty string.
        /// </summary>
        private void miFilter_Click(object sender, EventArgs e) {
            if (ViewModel.IsFiltered) {
                ViewModel.FilterKey = String.Empty;
                ViewModel.FilterBy(string.Empty, string.Empty);
            } else {
                var currentValue = dgBillView.CurrentCell.Value == null ? string.Empty : dgBillView.CurrentCell.Value.ToString();
                ViewModel.FilterKey = dgBillView.Columns[dgBillView.CurrentCell.ColumnIndex].DataPropertyName;
                ViewModel.FilterValue = currentValue;
                ViewModel.FilterBy(ViewModel.FilterKey, ViewModel.FilterValue);
            }
        }
        /// <summary>
        /// The clicked menu item's Tag must hold an integer, which is passed to SelectItems along
        /// with the header, property and value of the current cell. Any exception, such as a null
        /// cell value or a non-numeric Tag, is written to the console and nothing is selected.
        /// </summary>
        private void miSelectAll_Click(object sender, EventArgs e) {
            try {
                var currentValue = dgBillView.CurrentCell.Value.ToString();
                var key = dgBillView.Columns[dgBillView.CurrentCell.ColumnIndex].DataPropertyName;
                var headText = dgBillView.Columns[dgBillView.CurrentCell.ColumnIndex].HeaderText;
                var tag = int.Parse((sender as ToolStripMenuItem).Tag.ToString());
                ViewModel.SelectItems(headText, key, currentValue, tag);
            } catch (Exception ce) {
                Console.WriteLine(ce.Message);
            }
        } 
        #endregion
        
        #region dgBillView
        /// <summary>
        /// Only right-clicks on data rows open the menu, because RowIndex is -1 on the header row.
        /// A row that is already selected keeps the whole multi-row selection. An unselected row
        /// replaces the selection, so the menu acts on the row under the mouse.
        /// </summary>
        private void dgBillView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            var view = dgBillView;
            if (e.Button == MouseButtons.Right) {
                if (e.RowIndex >= 0) {                   
                    if (!view.Rows[e.RowIndex].Selected) {
                        view.ClearSelection();
                        view.Rows[e.RowIndex].Selected = true;
                    }
                    // The current cell moves only when exactly one row is selected and the click
                    // was on a real column, not the row header. The menu then reads header and
                    // value from that cell.
                    if (view.SelectedRows.Count == 1 && e.ColumnIndex >= 0) {
                        view.CurrentCell = view.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }

                    this.cMenu.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
                }
            }
        } 
        #endregion

        /// <summary>
        /// Redraws the selected-count labels directly after a click, with the same text as the
        /// SelectedRowCount branch of ViewModel_PropertyChanged.
        /// </summary>
        private void dgBillView_Click(object sender, EventArgs e) {
            lbSelectedRowCount.Text = string.Format("选中:{0}", ViewModel.SelectedRowCount);
            lbSelectedItemsCount.Text = string.Format("选中条目:{0}", ViewModel.SelectedItemsCount);
        }

        /// <summary>
        /// Only Enter runs a search: the box text becomes ViewModel.Filter and then CmdFind runs.
        /// Typing alone changes nothing.
        /// </summary>
        private void tbfilter_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                ViewModel.Filter = tbfilter.Text;
                ViewModel.CmdFind.Execute();
            }
        }

        private void timer1_Tick(object sender, EventArgs e) {

        }

        #region combobox


        private void RszList_SelectedIndexChanged(object sender, EventArgs e) {
            ViewModel.ChangeRSZ(RszList.SelectedItem as RSZSum);
        }

        /// <summary>
        /// Refills the list ordered by id, then selects the entry whose id matches ViewModel.Rsz.
        /// Setting SelectedItem raises RszList_SelectedIndexChanged, which passes that entry back
        /// to ChangeRSZ.
        /// </summary>
        public void UpdateRSZList(IEnumerable<RSZSum> items) {
            this.RszList.Items.Clear();
            foreach (var c in items.OrderBy(x => x.id)) {
                this.RszList.Items.Add(c);
            }
            var selectedSum = items.Where(x => x.id == this.ViewModel.Rsz.id).FirstOrDefault();
            if (selectedSum != null) this.RszList.SelectedItem = selectedSum;
        }
        public
        void UpdateTypeList(IEnumerable<TypeSum> items) {
            // The old choice is read by Name before Items.Clear, which drops the selection. With
            // nothing selected the key falls back to "ALL". If the new items have no entry with
            // that name, for example "A" was chosen and is now gone, nothing is selected.
            var last_key = "ALL";
            var Type = this.TypeList.SelectedItem as TypeSum;
            if (Type != null) {
                last_key = Type.Name;
            }
            this.TypeList.Items.Clear();
            foreach (var c in items.OrderBy(x => x.Sort)) {
                this.TypeList.Items.Add(c);
            }
            var selectedSum = items.Where(x => x.Name == last_key).FirstOrDefault();
            if (selectedSum != null) this.TypeList.SelectedItem = selectedSum;
        }
        /// <summary>
        /// Delegates to UpdatePickSum for the chosen line.
        /// </summary>
        public void ChangeLine() {
            UpdatePickSum();
        }
        /// <summary>
        /// Unlike the type list, when nothing is selected this picks the first owner by Sort. The
        /// first fill therefore selects a real entry rather than looking for "ALL". The name must
        /// be captured before Items.Clear.
        /// </summary>
        public void UpdateOwnerList(IEnumerable<OwnerSum> items) {

            var last_key = "ALL";
            var Owner = this.OwnerList.SelectedItem as OwnerSum;
            if (Owner != null) {
                last_key = Owner.Name;
            } else {
                Owner = items.OrderBy(x => x.Sort).FirstOrDefault();
                if (Owner != null) last_key = Owner.Name;
            }
            this.OwnerList.Items.Clear();
            foreach (var c in items.OrderBy(x => x.Sort)) {
                this.OwnerList.Items.Add(c);
            }
            var selectedSum = items.Where(x => x.Name == last_key).FirstOrDefault();
            if (selectedSum != null) this.OwnerList.SelectedItem = selectedSum;
        }
        /// <summary>
        /// Same keep-or-default selection as the owner list: keep the previous line by Name, or
        /// else take the lowest Sort entry.
        /// </summary>
        public void UpdateLineList(IEnumerable<LineSum> items) {
            var last_key = "ALL";
            var line = this.LineList.SelectedItem as LineSum;
            if (line != null) {
                last_key = line.Name;
            } 
            else {
                line = items.OrderBy(x => x.Sort).FirstOrDefault();
                if (line != null) last_key = line.Name;
            }
            this.LineList.Items.Clear();
            foreach (var c in items.OrderBy(x => x.Sort)) {
                this.LineList.Items.Add(c);
            }
            var selectedSum = items.Where(x => x.Name == last_key).FirstOrDefault();
            if (selectedSum != null) this.LineList.SelectedItem = selectedSum;
        } 
        #endregion

        #region StopBind
        /// <summary>
        /// Suspends or resumes the partner and bill binding sources together, so their grids stop
        /// following list changes during a bulk update. Each StopBind(true) needs a later
        /// StopBind(false), or both grids stay frozen.
        /// </summary>
        public void StopBind(bool isStop) {
            if (isStop) {
                bsPartner.SuspendBinding();
                bsBill.SuspendBinding();
            } else {
                bsPartner.ResumeBinding();
                bsBill.ResumeBinding();
            }
        } 
        #endregion

        /// <summary>
        /// The null check skips the moments when the list is cleared and has no selection, so
        /// ChangeOwner only ever gets a real entry.
        /// </summary>
        private void OwnerList_SelectedIndexChanged(object sender, EventArgs e) {
            var owner = OwnerList.SelectedItem as OwnerSum;
            if (owner != null) ViewModel.ChangeOwner(owner);
        }

        private void LineList_SelectedIndexChanged(object sender, EventArgs e) {
            var lineSum = LineList.SelectedItem as LineSum;
            if (lineSum != null) ViewModel.ChangeLine(lineSum);
        }

        /// <summary>
        /// Failures from ResetError are shown in a message box rather than thrown out of the click
        /// handler.
        /// </summary>
        private void ResetPackSortMenuItem_Click(object sender, EventArgs e) {
            try {
                ViewModel.ResetError();
            } catch (Exception ce) {
                Calmerio.Helper.Misc.ExceptionMessageBox(ce);
            }
        }

        private void ResetPackSortAllMenuItem_Click(object sender, EventArgs e) {
            try {
                ViewModel.ResetErrorAll();
            } catch (Exception ce) {
                Calmerio.Helper.Misc.ExceptionMessageBox(ce);
            }
        }

        private void dgBillView_MouseDoubleClick(object sender, MouseEventArgs e) {
            this.ViewModel.CallOutQueryForm();
        }

        /// <summary>
        /// The colour is set both ways because DefaultCellStyle stays on the row. Without the black
        /// branch, a row that stopped being high grade would stay red.
        /// </summary>
        private void dgvPartner_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            Helper.ChangeRowColor(sender as DataGridView, e, (r) => {
                var item = r.DataBoundItem as PartnerGroup;
                if (item != null && item.is_high_grade) {
                    r.DefaultCellStyle.ForeColor = Color.Red;
                } else {
                    r.DefaultCellStyle.ForeColor = Color.Black;
                }
            });
        }

        /// <summary>
        /// Same colouring for bill rows, based on the Pickable's is_high_grade flag.
        /// </summary>
        private void dgBillView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            Helper.ChangeRowColor(sender as DataGridView, e, (r) => {
                var item = r.DataBoundItem as Pickable;
                if (item != null && item.is_high_grade) {
                    r.DefaultCellStyle.ForeColor = Color.Red;
                } else {
                    r.DefaultCellStyle.ForeColor = Color.Black;
                }
            });
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e) {
            ViewModel.ResetPackSortAll();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e) {
            ViewModel.ResetPackSort();
        }

        /// <summary>
        /// Acts only on the is_high_grade column. Once the value is committed, ShiftHigh gets the
        /// bound Pickable, and rows with no Pickable bound are ignored.
        /// </summary>
        private void dgBillView_CellValidated(object sender, DataGridViewCellEventArgs e) {
            if (dgBillView.Columns[e.ColumnIndex] == this.is_high_grade) {
                // Under Mono the ticked value reaches the bill only after this event: commit it first.
                dgBillView[e.ColumnIndex, e.RowIndex].Value = dgBillView[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
                //将此item状态置为优先
                var item = dgBillView.Rows[e.RowIndex].DataBoundItem as Pickable;
                if (item == null) return;
                this.ViewModel.ShiftHigh(item);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            Console.WriteLine("xxx");
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            Console.WriteLine("xxx");
        }

        #region IDock

        /// <summary>
        /// Calls the RSZ and line handlers again with null arguments, which they do not read. This
        /// sends the current combo selections to the ViewModel once more.
        /// </summary>
        public void UpdateForDock() {
            this.RszList_SelectedIndexChanged(null, null);
            this.LineList_SelectedIndexChanged(null, null);
        }

        #endregion

        private void tbAbort_Click(object sender, EventArgs e) {
        }

        #region TypeList
        private void TypeList_SelectedIndexChanged(object sender, EventArgs e) {
            var type = TypeList.SelectedItem as TypeSum;
            if (type != null) ViewModel.ChangeType(type);
        } 
        #endregion

        #region key操作

        /// <summary>
        /// F5 and F8 run their commands only while the command is enabled. F9 focuses the pick-sum
        /// button and opens its drop-down so an entry can be chosen by keyboard.
        /// </summary>
        private void PickTaskView_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.F5:
                    if (ViewModel.CmdRefresh.Enabled) ViewModel.CmdRefresh.Execute();
                    break;
                case Keys.F8:
                    if (ViewModel.CmdPickSum.Enabled) ViewModel.CmdPickSum.Execute();
                    break;
                case Keys.F9:
                    this.btPickSum.Select();
                    this.btPickSum.ShowDropDown();
                    break;
        }

        }

        #endregion

        private void bsPickLine_CurrentItemChanged(object sender, EventArgs e) {
        }

        private void activeDataGridView1_RowValidated(object sender, DataGridViewCellEventArgs e) {
        }

        /// <summary>
        /// After any cell edit the whole current PickLine is sent to UpdatePickLine. If there is no
        /// current item, nothing is sent.
        /// </summary>
        private void activeDataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if (null != bsPickLine.Current ) this.ViewModel.UpdatePickLine(bsPickLine.Current as PickLine);
        }

        private void bsMatLoad_CurrentChanged(object sender, EventArgs e) {
            // The seats of the current station (Mono follows no DataMember child list, and tells only
            // the position when the first station is added).
            var mat = bsMatLoad.Current as ReviewMatLoadVM;
            // A null current station unbinds the seat grid, so it does not keep showing the
            // previous station's seats.
            dgvReviewSeatLoad.DataSource = mat == null ? null : mat.ReviewSeatLoads;
        }

        /// <summary>
        /// ChangePatner is called even when there is no current partner, in which case it gets
        /// null.
        /// </summary>
        private void bsPartner_CurrentChanged(object sender, EventArgs e) {
            this.ViewModel.ChangePatner(bsPartner.Current as PartnerGroup);
        }

        /// <summary>
        /// Double-clicking opens a modal queue window for the current pick line's id. With no
        /// current line nothing opens.
        /// </summary>
        private void activeDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            var pickline = bsPickLine.Current as PickLine;
            if (pickline == null) return;
            var window = new PickTaskClient.PickQueue.Main.View();
            window.ShowDialog(pickline.id);
        }

        private void button1_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
