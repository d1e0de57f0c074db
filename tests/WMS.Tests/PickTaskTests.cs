/*
 * UI tests of the pick-task screen: PickTaskView, its PickTaskPresenter (ViewModel) and the
 * dialogs it opens, such as the review-station and full-case picker dialogs. The tests reach
 * private designer fields and event handlers through reflection (Field and Call), simulate keys
 * and mouse clicks, and answer modal dialogs with Dialogs, whose OnShown hook lets a test work
 * inside the dialog before it closes. Results are checked on the ViewModel's views and on the live
 * objects in the StandIn fixture's server store, which the "server" collection shares, so changed
 * values are set back where a test alters them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man.PickTask;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// Pick-task creation (019 PickTask, menu 出库/拣货任务生成) against the stand-in: the waiting
    /// bills of a zone filtered by owner, line, type and text; pick tasks made of ticked bills (F8)
    /// or by wave, given a review station or, in the full-case zone, pickers per zone; the errors of
    /// a failed post; the rules these rest on.
    /// </summary>
    [Collection("server")]
    public class PickTaskTests
    {
        private readonly StandIn _standIn;

        public PickTaskTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        private Pickable Bill(string code)
        {
            // Returns the live store object, so asserts see what the server changed, and
            // assignments, as in the priority test's finally, write straight into the store.
            return _standIn.Server.Store.All<Pickable>().Single(x => x.code == code);
        }

        private static T Field<T>(object o, string name)
        {
            // Reads private designer fields by name; a wrong name makes GetField return null and
            // GetValue throw NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // Invokes private handlers and protected methods by name; exceptions thrown inside
            // come out wrapped in TargetInvocationException.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        private static void Choose(ToolStripComboBox list, string name)
        {
            // The list items are BaseSum objects, and exactly one must carry the given Name;
            // setting SelectedItem fires the combo's selection handling as a user's choice would.
            list.SelectedItem = list.Items.Cast<BaseSum>().Single(x => x.Name == name);
        }

        /// <summary>
        /// Opens the screen in the shown main window (a screen loads, and binds, once shown).
        /// </summary>
        private static PickTaskView Open(Shell shell)
        {
            shell.Main.Show();
            var view = (PickTaskView)shell.OpenScreen("WMS.Man.PickTask.PickTaskView");
            // Shell.Wait polls until the view is visible, and the test fails if it never becomes
            // visible.
            Assert.True(Shell.Wait(() => view.Visible));
            return view;
        }

        private static string[] Codes(PickTaskPresenter vm)
        {
            // Bills of all partners are flattened and sorted, so the asserts do not depend on
            // partner or row order.
            return vm.PartnerView.SelectMany(x => x.Bills).Select(x => x.code).OrderBy(x => x).ToArray();
        }

        /// <summary>
        /// Ticks the partner's bills and presses F8; the dialog that opens is handed to work.
        /// </summary>
        private static List<string> PickSum(PickTaskView view, string partnerCode, Action<Form> work)
        {
            // Ticking the partner is what F8 acts on; the dialog F8 opens is handed to work
            // through OnShown and is answered with Cancel if it is still open. The recorded
            // messages are returned before Dialogs is disposed.
            view.ViewModel.PartnerView.Single(x => x.partner_u_code == partnerCode).Checked = true;
            using (var d = new Dialogs(DialogResult.Cancel))
            {
                d.OnShown = work;
                // Calls the view's KeyDown handler directly, with the view as sender, as if F8 had
                // been pressed.
                Call(view, "PickTaskView_KeyDown", view, new KeyEventArgs(Keys.F8));
                return d.Shown;
            }
        }

        private static DataGridViewRow Row(DataGridView grid, string code)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(x => ((Pickable)x.DataBoundItem).code == code);
        }

        /// <summary>
        /// Clicks the bill's cell in the column as the mouse does.
        /// </summary>
        private static void ClickCell(DataGridView grid, string column, string code)
        {
            // The click lands in the centre of the cell's display rectangle; the row must be on
            // screen, since a cell that is not displayed has an empty rectangle and the click
            // would land at 0,0.
            var r = grid.GetCellDisplayRectangle(grid.Columns[column].Index, Row(grid, code).Index, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // Down, up and click are all sent, so the grid's own cell-click handling, such as
            // toggling a check box, runs as it does for a real click.
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
            Call(grid, "OnMouseClick", e);
        }

        [Fact]
        public void Bills_AreFilteredByZoneOwnerLineTypeAndText()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = view.ViewModel;
                Assert.Contains("SO2026102", Codes(vm));
                // The status label shows the prefix 合计: followed by the ViewModel's RowCount.
                Assert.Equal("合计:" + vm.RowCount, Field<ToolStripStatusLabel>(view, "lbRowCount").Text);

                Choose(Field<ToolStripComboBox>(view, "OwnerList"), "康泰药业");
                Assert.Equal(new[] { "SO2026103" }, Codes(vm));
                Choose(Field<ToolStripComboBox>(view, "OwnerList"), "ALL");
                Choose(Field<ToolStripComboBox>(view, "LineList"), "城西线");
                Assert.Equal(new[] { "SO2026102", "SO2026103" }, Codes(vm));
                // Choosing a line also narrows the wave drop-down to the waves of that line.
                Assert.Equal(new[] { "城西多品" }, Field<ToolStripDropDownButton>(view, "btPickSum").DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
                Choose(Field<ToolStripComboBox>(view, "TypeList"), "配送出库");
                Assert.Equal(new[] { "SO2026103" }, Codes(vm));
                Choose(Field<ToolStripComboBox>(view, "TypeList"), "ALL");
                var filter = Field<ToolStripTextBox>(view, "tbfilter");
                filter.Text = "西城";
                // The find box has its designed width under Mono too.
                Assert.Equal(100, filter.TextBox.Width);
                // The text filter is applied only when Enter is pressed in the find box; clearing
                // it and pressing Enter again lists every bill.
                Call(view, "tbfilter_KeyDown", filter, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "SO2026102" }, Codes(vm));
                filter.Text = string.Empty;
                Call(view, "tbfilter_KeyDown", filter, new KeyEventArgs(Keys.Enter));

                var rsz = Field<ToolStripComboBox>(view, "RszList");
                rsz.SelectedItem = rsz.Items.Cast<RSZSum>().Single(x => x.id == 2);
                // Zone 2 is a full-case zone, and its bills replace the ones listed before.
                Assert.True(vm.Rsz.is_fcl_pick);
                Assert.Contains("SO2026201", vm.BillView.Select(x => x.code).Concat(Codes(vm)));
                Assert.DoesNotContain("SO2026102", Codes(vm));
                view.Close();
            }
        }

        [Fact]
        public void PickSum_PostsTheTickedBillsToAFreeSeatOfTheChosenStation()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                // Free seats before posting; the post below must take exactly one.
                var seatsFree = _standIn.Server.Store.All<ReviewMatLoad>().Single(x => x.code == "F01").review_seat_count_free;
                var shown = PickSum(view, "P001", f =>
                {
                    var vm = ((AssignReviewMatView)f).ViewModel;
                    Assert.Equal(new[] { "F01" }, vm.MatsView.Select(x => x.code));   // F02 is B2C only, F03 not ready
                    using (new Dialogs(DialogResult.Yes))
                    {
                        vm.CmdAdd.Execute();   // a one-seat task on a tagged station: confirmed
                        vm.CmdPost.Execute();
                    }
                });
                var b100 = Bill("SO2026100");
                Assert.Equal(1, b100.status_id);
                // Both ticked bills of P001 go into the same task.
                Assert.Equal(b100.pick_task_id, Bill("SO2026101").pick_task_id);
                var task = _standIn.Server.Store.All<PickTask>().Single(x => x.id == b100.pick_task_id);
                Assert.StartsWith("F01-", task.review_seat_id);
                Assert.Equal(seatsFree - 1, _standIn.Server.Store.All<ReviewMatLoad>().Single(x => x.code == "F01").review_seat_count_free);
                // A posted bill leaves the waiting list.
                Assert.DoesNotContain("SO2026100", Codes(view.ViewModel));
                view.Close();
            }
        }

        [Fact]
        public void Priority_TickedOnABill_IsSavedAndStillTickedAfterF5()
        {
            // The finally block clears the flag again even if an assert fails, since the store is
            // shared.
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open(shell);
                    var partners = view.ViewModel.PartnerView;
                    Field<BindingSource>(view, "bsPartner").Position = partners.IndexOf(partners.Single(x => x.partner_u_code == "P003"));
                    var grid = Field<DataGridView>(view, "dgBillView");
                    ClickCell(grid, "is_high_grade", "SO2026103");
                    // Clicking another cell moves the current cell off the check box, which ends
                    // its edit, so the ticked value reaches the bill.
                    ClickCell(grid, "code", "SO2026103");
                    Call(view, "PickTaskView_KeyDown", view, new KeyEventArgs(Keys.F5));
                    Assert.True(Bill("SO2026103").is_high_grade);
                    // After F5 reloads the list, the stored flag still shows as ticked in the
                    // grid.
                    Assert.True((bool)Row(grid, "SO2026103").Cells["is_high_grade"].FormattedValue);
                    view.Close();
                }
            }
            finally
            {
                Bill("SO2026103").is_high_grade = false;
            }
        }

        [Fact]
        public void Wave_TakesOnlyTheBillsOfItsLine()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);   // all lines listed
                var wave = Smart.Data.WMS.AppContext.Instans.Configs.System.Pick.Create.WaveConfigs.Single(x => x.Name == "城西多品");
                wave.MinItemCount = 1;   // bills of other lines fit its other limits too
                var lines = new List<string>();
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    // Records the line of every bill the wave offers, while Cancel keeps anything
                    // from being posted.
                    d.OnShown = f => lines.AddRange(((AssignReviewMatView)f).ViewModel.BillsView.SelectMany(x => x.Bills).Select(x => x.line_name));
                    view.ViewModel.WavePick(wave);
                }
                Assert.Contains("城西线", lines);
                Assert.All(lines, x => Assert.Equal("城西线", x));
                view.Close();
            }
        }

        [Fact]
        public void FailedPost_MarksTheBillInError_ShowsTheErrorPage_AndResetClearsIt()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var shown = new List<string>();
                PickSum(view, "P003", f =>
                {
                    var vm = ((AssignReviewMatView)f).ViewModel;
                    // Yes answers the confirmation and OK closes the error message of the failed
                    // post.
                    using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                    {
                        vm.CmdAdd.Execute();
                        vm.CmdPost.Execute();
                        shown.AddRange(d.Shown);
                    }
                });
                Assert.Contains(shown, x => x.Contains("布洛芬缓释胶囊 库存不足"));
                var b103 = Bill("SO2026103");
                // The bill stays at status 0 and is marked as in error instead of being posted.
                Assert.Equal(0, b103.status_id);
                Assert.True(b103.IsError);
                Assert.Equal(2, view.ViewModel.PageIndex);   // the error page
                Assert.Contains("SO2026103", view.ViewModel.ErrorListView.Select(x => x.code));
                Assert.StartsWith("下发错误:SO2026103", view.ViewModel.SumError);

                // The error tab is shown before its grid's selection is set.
                Field<TabControl>(view, "tbmain").SelectedIndex = 2;
                var grid = Field<DataGridView>(view, "dgErrors");
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(x => ((Pickable)x.DataBoundItem).code == "SO2026103").Selected = true;
                // The reset handler acts on the selected error row, clearing the bill's error and
                // removing it from the error list.
                Call(view, "ResetPackSortMenuItem_Click", null, EventArgs.Empty);
                Assert.False(Bill("SO2026103").IsError);
                Assert.DoesNotContain("SO2026103", view.ViewModel.ErrorListView.Select(x => x.code));
                view.Close();
            }
        }

        [Fact]
        public void FullCaseZone_PostsWithAPickerForEachZone()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var rsz = Field<ToolStripComboBox>(view, "RszList");
                rsz.SelectedItem = rsz.Items.Cast<RSZSum>().Single(x => x.id == 2);
                // Items count of picker 4 before posting; two items are added to it by the post.
                var load = _standIn.Server.Store.All<FCLPAPickorLoaded>().Single(x => x.id == 4).items_count;
                PickSum(view, "P001", f =>
                {
                    var vm = ((FCLPAView)f).ViewModel;
                    Assert.Equal("李四", vm.ZonesView.Single(x => x.zone == "B区").pickor_name);   // its only picker
                    Assert.False(vm.CmdPost.Enabled);   // A区 has two candidates
                    var bs = Field<BindingSource>(f, "bsZones");
                    // Making A区 current lists its candidate pickers in the dialog.
                    bs.Position = vm.ZonesView.IndexOf(vm.ZonesView.Single(x => x.zone == "A区"));
                    Assert.Equal(new[] { "李四", "张三" }, vm.PickorView.Select(x => x.name));   // least loaded first
                    vm.CmdAdd.Execute();
                    vm.CmdPost.Execute();
                });
                Assert.Equal(1, Bill("SO2026200").status_id);
                Assert.Equal(load + 2, _standIn.Server.Store.All<FCLPAPickorLoaded>().Single(x => x.id == 4).items_count);
                view.Close();
            }
        }

        [Fact]
        public void B2CWave_PostsTheWaveBillsToAB2CStation()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                // Only one wave is left for this line, and Single relies on that.
                Choose(Field<ToolStripComboBox>(view, "LineList"), "电商");
                var wave = Field<ToolStripDropDownButton>(view, "btPickSum").DropDownItems.Cast<ToolStripItem>().Single();
                Assert.Equal("B2C单条目", wave.Text);
                var shown = new List<string>();
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        var vm = ((AssignReviewMatView)f).ViewModel;
                        Assert.Equal(new[] { "F02" }, vm.MatsView.Select(x => x.code));
                        // OK closes the message that names the seat the task was given.
                        using (var inner = new Dialogs(DialogResult.OK))
                        {
                            vm.CmdAdd.Execute();
                            vm.CmdPost.Execute();
                            shown.AddRange(inner.Shown);
                        }
                    };
                    wave.PerformClick();
                }
                var b104 = Bill("SO2026104");
                Assert.Equal(1, b104.status_id);
                var seat = _standIn.Server.Store.All<PickTask>().Single(x => x.id == b104.pick_task_id).review_seat_id;
                Assert.StartsWith("F02-", seat);
                Assert.Contains(shown, x => x.Contains("任务已分配到待复核位" + seat));
                view.Close();
            }
        }

        [Fact]
        public void ControlledDrug_NeedsASecondPickerBeforeItIsPosted()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                // Builds the dialog work for a given answer to the second-user prompt: the bill is
                // added with a Yes, then the prompt's user and password boxes are filled and it is
                // answered with answer. Cancel leaves the bill at status 0, OK posts it.
                Func<DialogResult, Action<Form>> post = answer => f =>
                {
                    var vm = ((AssignReviewMatView)f).ViewModel;
                    using (new Dialogs(DialogResult.Yes)) vm.CmdAdd.Execute();
                    using (var user = new Dialogs(answer))
                    {
                        user.OnShown = u =>
                        {
                            u.Controls.Find("tbUser", true)[0].Text = "zhang";
                            u.Controls.Find("tbPass", true)[0].Text = "zs2024";
                        };
                        vm.CmdPost.Execute();
                    }
                };
                PickSum(view, "P008", post(DialogResult.Cancel));
                Assert.Equal(0, Bill("SO2026109").status_id);
                PickSum(view, "P008", post(DialogResult.OK));
                Assert.Equal(1, Bill("SO2026109").status_id);
                view.Close();
            }
        }

        [Fact]
        public void LineRule_HoldsItsOrdersInTheQueue_UntilPickingIsResumed()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                // Page 4 holds the line rules; bsPickLine is reached directly instead of by
                // reflection.
                view.ViewModel.PageIndex = 4;
                var lines = (IEnumerable<PickLine>)view.bsPickLine.DataSource;
                var south = lines.Single(x => x.id == "城南线");
                Assert.True(south.is_stop_pick);
                view.bsPickLine.Position = lines.ToList().IndexOf(south);
                var queued = new List<string>();
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f => queued.AddRange(((BindingSource)Field<BindingSource>(f, "bsQueue")).Cast<Pickable>().Select(x => x.code));
                    // A double-click on the rule opens the queue dialog, whose bound bills are
                    // recorded before Cancel closes it.
                    Call(view, "activeDataGridView1_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                }
                Assert.Equal(new[] { "SO2026106" }, queued);

                south.is_stop_pick = false;
                // Ending the cell edit saves the cleared stop flag, so the refresh lists the held
                // bill again.
                Call(view, "activeDataGridView1_CellEndEdit", null, new DataGridViewCellEventArgs(1, 0));
                view.ViewModel.CmdRefresh.Execute();
                Assert.Contains("SO2026106", Codes(view.ViewModel));
                view.Close();
            }
        }

        [Fact]
        public void RowCommands_AbortCutShortLinesResetPackSortAndStartStopStation()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = view.ViewModel;
                vm.PartnerView.Single(x => x.partner_u_code == "P007").Checked = true;
                using (new Dialogs(DialogResult.Yes)) vm.CmdAbort.Execute();
                // Aborting the ticked partner's bill sets its status id to -1.
                Assert.Equal(-1, Bill("SO2026108").status_id);

                vm.PartnerView.Single(x => x.partner_u_code == "P005").Checked = true;   // short of 布洛芬 (5 in stock)
                using (new Dialogs(DialogResult.Yes)) vm.CmdPartAbort.Execute();
                Assert.False(Bill("SO2026105").IsError);
                // The partial abort cuts the short line down to the quantity in stock, so the bill
                // is no longer in error.
                Assert.Equal(5m, Bill("SO2026105").sum_qty);

                vm.PageIndex = 3;
                vm.PackSortListView.ActiveItem = vm.PackSortListView.Single(x => x.id == "城西线");
                // Resetting the pack sort sets it to 0 and logs the previous value of 12.
                using (new Dialogs(DialogResult.Yes)) Call(view, "toolStripMenuItem4_Click", null, EventArgs.Empty);
                Assert.Equal(0, _standIn.Server.Store.All<PackSort>().Single(x => x.id == "城西线").pack_sort);
                Assert.Contains(vm.PackSortLogListView, x => x.pack_sort_id == "城西线" && x.pack_sort == 12 && x.created_by_name == "管理员");

                vm.PageIndex = 1;
                var f03 = vm.ReviewSeatView.Single(x => x.code == "F03");
                // Changing is_ready on the seat row writes straight through to the store, both
                // when it is set and when it is cleared.
                f03.is_ready = true;
                Assert.True(_standIn.Server.Store.All<ReviewMatLoad>().Single(x => x.code == "F03").is_ready);
                f03.is_ready = false;
                Assert.False(_standIn.Server.Store.All<ReviewMatLoad>().Single(x => x.code == "F03").is_ready);
                view.Close();
            }
        }
    }
}
