using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;
using AppContext = Smart.Data.WMS.AppContext;
using WMS.Man.Review;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// 复核台 (FrmWaveReviewMain: scans, checks, posts and pack labels of the waves at this machine's
    /// review station), 复核异常 (ReviewExceptionQueryView) and 集货位占用 (CollSeatOccupied.QueryView),
    /// opened from the menu against the stand-in; each test starts from the data file's review
    /// records.
    /// </summary>
    [Collection("server")]
    public class ReviewTests
    {
        private readonly StandIn _standIn;

        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor runs before each one. It
        /// resets the records of the shared server's store instead of restarting the server.
        /// </summary>
        public ReviewTests(StandIn standIn)
        {
            _standIn = standIn;
            Shell.PrepareFolder();
            // A second store, loaded from the same data file, supplies the starting records. The
            // assemblies let it resolve the record types the file names.
            var fresh = new WmsServer.Store();
            fresh.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServer.data.xml"), typeof(WmsServer.Server).Assembly, typeof(Service).Assembly, typeof(Calmerio.Model.UpdatePack).Assembly, typeof(WMS.ASRS.Task).Assembly);
            // Only these record types go back to the file's state. Any other type a test changes
            // stays changed for later tests in the collection.
            Reset<ReviewModel>(fresh);
            Reset<ReviewSum>(fresh);
            Reset<ReviewMatLoad>(fresh);
            Reset<ReviewExceptionQuery>(fresh);
            Reset<CollSeatOccupied>(fresh);
            Reset<PCVRQuery>(fresh);
            Reset<WmsServer.MarkPrintCount>(fresh);
        }

        private WmsServer.Store Store
        {
            get { return _standIn.Server.Store; }
        }

        /// <summary>
        /// Empties and refills the list that All&lt;T&gt; returns, in place. The refilled records
        /// are the fresh store's own objects.
        /// </summary>
        private void Reset<T>(WmsServer.Store fresh)
        {
            Store.All<T>().Clear();
            Store.All<T>().AddRange(fresh.All<T>());
        }

        private ReviewModel Stored(string id)
        {
            // Single fails the test when the id is missing or appears twice, rather than handing
            // back a wrong record.
            return Store.All<ReviewModel>().Single(x => x.id == id);
        }

        /// <summary>
        /// The station of 复核台1, with labels printed and quantities taken as they are unless told.
        /// </summary>
        private static FrmWaveReviewMain OpenStation(Shell shell, bool confirmQty = false, string mat = "复核台1")
        {
            // These settings live on the process-wide AppContext, so every station is configured
            // again here. Shell's constructor has already reset the configs by this point.
            var cfg = AppContext.Instans.Configs;
            cfg.MatConfig.MatName = mat;
            cfg.System.Review.IsPrintMark = true;
            // The setting reads the other way round: confirmQty true turns automatic confirmation
            // off, so each quantity is prompted.
            cfg.System.Review.IsAutoComfirmQty = !confirmQty;
            shell.Main.Show();
            return (FrmWaveReviewMain)shell.OpenScreen("WMS.Man.Review.FrmWaveReviewMain");
        }

        private static T Find<T>(Control c, string name) where T : Control
        {
            // Searches every nested control. Single fails when the name is absent or used twice.
            return (T)c.Controls.Find(name, true).Single();
        }

        private static string[] Column(DataGridView grid, string property)
        {
            // Reads the bound object's property by reflection, so values come as the object holds
            // them, not as the cell formats them. A null value becomes an empty string, and a
            // missing property throws.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.DataBoundItem.GetType().GetProperty(property).GetValue(r.DataBoundItem, null))).ToArray();
        }

        private static string[] PrintedFiles()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            // No printed folder yet means nothing has been printed.
            return Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
        }

        /// <summary>
        /// The pack labels printed since the files before were listed.
        /// </summary>
        private static string[] Printed(string[] before)
        {
            // Files are compared by path, so one rewritten under an existing name is not counted.
            // Only texts naming Review.frx count as pack labels.
            return PrintedFiles().Except(before).Select(File.ReadAllText).Where(t => t.Contains("Review.frx")).ToArray();
        }

        /// <summary>
        /// Answers the quantity (or box count) prompt with text.
        /// </summary>
        private static Dialogs Typing(string text, params DialogResult[] answers)
        {
            // With no answers given, the prompt is closed with OK.
            return new Dialogs(answers.Length == 0 ? new[] { DialogResult.OK } : answers)
            {
                OnShown = f =>
                {
                    // Only the input box gets the text.
                    if (f is Calmerio.Win.InputTextMessageBox) f.Controls.Find("txtInput", true)[0].Text = text;
                },
            };
        }

        [Fact]
        public void A_scanned_wave_is_checked_line_by_line_each_finished_order_posted_with_its_packs_and_labels()
        {
            var before = PrintedFiles();
            using (var shell = new Shell())
            {
                var view = OpenStation(shell);
                var vm = view.ViewModel;
                Assert.Equal(new[] { "PT20260101", "PT20260102" }, Column(Find<DataGridView>(view, "dgReviewable"), "pick_task_id"));

                vm.MainInput("PT20260101");
                Assert.Equal(new[] { "FH20260101", "FH20260102" }, Column(Find<DataGridView>(view, "dgvReviewTasks"), "code"));
                // Seat A01-01-01 holds the amoxicillin of both orders: one line of 36.
                Assert.Equal(new[] { "36", "10", "40" }, Column(Find<DataGridView>(view, "dgUnChecked"), "qty").Select(x => decimal.Parse(x).ToString("0")));

                // The item's barcode checks its line of 36 across both orders: 24 to the first
                // order and 12 to the second.
                vm.MainInput("6901234500011");
                Assert.Equal(24m, Stored("RV20260101").details[0].check_qty);
                Assert.Equal(12m, Stored("RV20260102").details[0].check_qty);
                // The first order still has an open line after this scan.
                Assert.False(Stored("RV20260101").IsReviewed);

                // The batch#code form checks the line of that batch.
                vm.MainInput("C2605#20002");
                var first = Stored("RV20260101");
                Assert.True(first.IsReviewed);
                Assert.Equal(1, first.lcl_count);
                Assert.Equal(new[] { "FH20260101.1" }, first.packs.Select(x => x.id));

                // Finishing the wave shows a completion message, so this scan runs inside Dialogs
                // to answer it.
                using (var d = new Dialogs())
                {
                    vm.MainInput("板蓝根");
                    Assert.Contains(d.Shown, x => x.Contains("波次PT20260101复核完成"));
                }
                var second = Stored("RV20260102");
                Assert.True(second.IsReviewed);
                Assert.Equal(2, second.fcl_count);
                Assert.Equal(new[] { 2, 1 }, second.packs.Select(x => x.pack_type_id));
                // The finished wave leaves the reviewable list.
                Assert.Equal(new[] { "PT20260102" }, Column(Find<DataGridView>(view, "dgReviewable"), "pick_task_id"));
                Assert.Empty(Find<DataGridView>(view, "dgUnChecked").Rows);

                var printed = Printed(before);
                Assert.Contains(printed, x => x.Contains("pack_id=FH20260101.1"));
                Assert.Contains(printed, x => x.Contains("pack_id=FH20260102.1") && x.Contains("pack_id=FH20260102.2"));
                // Three labels are printed once each: one pack of the first order and two of the
                // second.
                Assert.Equal(3, Store.All<WmsServer.MarkPrintCount>().Count(x => x.count == 1));
                // An order whose quantities are all met records no review exception.
                Assert.Empty(Store.All<ReviewExceptionQuery>().Where(x => x.code.StartsWith("FH202601")));
            }
        }

        [Fact]
        public void The_lines_grid_shows_the_current_orders_lines_after_a_wave_switch_from_the_last_order()
        {
            using (var shell = new Shell())
            {
                var view = OpenStation(shell);
                var vm = view.ViewModel;
                vm.MainInput("PT20260101");
                Find<TabControl>(view, "tbcMain").SelectedTab = (TabPage)Find<Control>(view, "tabReviewTasks");
                var tasks = Find<DataGridView>(view, "dgvReviewTasks");
                var lines = Find<DataGridView>(view, "dgvDetails");
                // The last order's row is current before the switch. After it, the lines grid must
                // show the new wave's only order, not the old row's lines.
                tasks.CurrentCell = tasks.Rows[1].Cells[0];
                Assert.Equal(new[] { "20001", "20003" }, Column(lines, "inv_code"));

                vm.MainInput("PT20260102");
                Assert.Equal("PT20260102", vm.Wave.pick_task_id);
                Assert.Equal(new[] { "FH20260103" }, Column(tasks, "code"));
                Assert.Equal(new[] { "20002" }, Column(lines, "inv_code"));
            }
        }

        [Fact]
        public void The_stop_box_stops_and_restarts_the_station()
        {
            // The record with id 11 is the one this station's stop box drives. It starts stopped,
            // so the box opens checked.
            Store.All<ReviewMatLoad>().Single(x => x.id == 11).is_ready = false;
            using (var shell = new Shell())
            {
                var view = OpenStation(shell);
                var stop = Find<CheckBox>(view, "cbStopReview");
                Assert.True(stop.Checked);
                stop.Checked = false;
                Assert.True(Store.All<ReviewMatLoad>().Single(x => x.id == 11).is_ready);
                stop.Checked = true;
                Assert.False(Store.All<ReviewMatLoad>().Single(x => x.id == 11).is_ready);
            }
        }

        [Fact]
        public void A_lowered_quantity_is_confirmed_and_the_difference_listed_as_a_review_exception()
        {
            using (var shell = new Shell())
            {
                var vm = OpenStation(shell, confirmQty: true).ViewModel;
                vm.MainInput("PT20260102");
                // A typed 6 exceeds the expected 5 (see the exception text below), so the scan is
                // refused and the line stays unchecked.
                using (Typing("6"))
                    Assert.Contains("大于应复核数量", Assert.Throws<Exception>(() => vm.MainInput("20002")).Message);
                Assert.False(Stored("RV20260103").details[0].is_checked);

                // Typing 4 against the expected 5 completes the order short by 1. The exception
                // screen then lists that shortfall.
                using (var d = Typing("4"))
                    vm.MainInput("维生素C");
                Assert.True(Stored("RV20260103").IsReviewed);

                var exceptions = (WMS.Man.Query.ReviewExceptionQueryView)shell.OpenScreen("WMS.Man.Query.ReviewExceptionQueryView");
                // The new exception comes before the one already in the data file.
                Assert.Equal(new[] { "FH20260103", "FH20251201" }, Column(Find<DataGridView>(exceptions, "dgvMain"), "code"));
                Assert.Contains("应复核5 实复核4", Column(Find<DataGridView>(exceptions, "dgvMain"), "error")[0]);
            }
        }

        [Fact]
        public void Scans_open_a_wave_by_order_code_refuse_unknown_codes_and_a_begun_wave_locks_the_station()
        {
            using (var shell = new Shell())
            {
                var view = OpenStation(shell);
                var vm = view.ViewModel;
                // An order code opens the wave that order belongs to.
                vm.MainInput("FH20260103");
                Assert.Equal("PT20260102", vm.Wave.pick_task_id);
                Assert.Contains("未找到XX-1", Assert.Throws<Exception>(() => vm.MainInput("XX-1")).Message);
                // The refusal message carries the wave code.
                Assert.Contains("PT20260201", Assert.Throws<Exception>(() => vm.MainInput("FH20260201")).Message);

                vm.MainInput("PT20260101");
                // One checked line begins the wave. From here neither a scanned wave code nor F3
                // switches away until the wave is finished.
                vm.MainInput("20001");
                Assert.Contains("波次PT20260101尚未复核完成", Assert.Throws<Exception>(() => vm.MainInput("PT20260102")).Message);
                using (var d = new Dialogs())
                {
                    vm.ChangeWaveByCVR();
                    Assert.Contains(d.Shown, x => x.Contains("波次PT20260101尚未复核完成"));
                }
                Assert.Equal("PT20260101", vm.Wave.pick_task_id);
            }
        }

        [Fact]
        public void F3_opens_the_wave_at_the_conveyor_port_and_a_machine_that_is_no_station_is_told()
        {
            using (var shell = new Shell())
            {
                var vm = OpenStation(shell).ViewModel;
                // With no wave open, F3 takes the wave waiting at the conveyor port.
                vm.ChangeWaveByCVR();
                Assert.Equal("PT20260102", vm.Wave.pick_task_id);
            }
            using (var shell = new Shell())
            using (var d = new Dialogs())
            {
                var view = OpenStation(shell, mat: "收货台");
                Assert.Contains(d.Shown, x => x.Contains("本机收货台不是复核台"));
                // A machine whose name is no review station is left with MatId 0.
                Assert.Equal(0, view.ViewModel.MatId);
            }
        }

        [Fact]
        public void Auto_review_is_offered_only_to_an_auto_review_station_and_posts_with_the_chosen_packer()
        {
            // The program keeps one user dialog; Mono's grid fails to rebind it to a shorter list
            // while its current row lies past the new end (after the picker tests), so start anew.
            WMS.Man.SelectView.SelectRoleUserView.Instans.Dispose();
            using (var shell = new Shell())
            {
                var view = OpenStation(shell);
                var vm = view.ViewModel;
                vm.MainInput("PT20260101");
                // Enabled follows the workstation setting as it changes, with no need to reopen
                // the wave.
                Assert.False(vm.CmdAutoComplete.Enabled);
                AppContext.Instans.Configs.MatConfig.IsAutoReview = true;
                Assert.True(vm.CmdAutoComplete.Enabled);

                // The packer is picked by setting the current row in the picker's user grid.
                using (var d = new Dialogs { OnShown = f => { if (f is WMS.Man.SelectView.SelectRoleUserView) { var g = Find<DataGridView>(f, "gridUser"); g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => ((RoleUser)r.DataBoundItem).name == "赵六").Cells[0]; } } })
                    vm.SetPacker();
                Assert.Equal("打包员:赵六", Find<Label>(view, "lbPackedBy").Text);

                using (var d = new Dialogs())
                    vm.CmdAutoComplete.Execute();
                Assert.All(new[] { "RV20260101", "RV20260102" }, id =>
                {
                    Assert.True(Stored(id).IsReviewed);
                    Assert.Equal(53, Stored(id).packed_by);
                });
                // Once the wave is finished, auto review is no longer offered.
                Assert.False(vm.CmdAutoComplete.Enabled);
            }
        }

        [Fact]
        public void A_reprint_with_a_changed_box_count_makes_the_packs_anew_and_an_unreviewed_order_is_refused()
        {
            var before = PrintedFiles();
            using (var shell = new Shell())
            {
                var vm = OpenStation(shell).ViewModel;
                // With pack quantity updates on, each posting and reprint asks for the box count.
                AppContext.Instans.Configs.System.Review.IsUpdatePackQty = true;
                vm.MainInput("PT20260102");
                using (var d = new Dialogs())
                {
                    // Reprinting an order not yet reviewed is refused with a message, not an
                    // exception.
                    vm.DRPMReprint();
                    Assert.Contains(d.Shown, x => x.Contains("复核单FH20260103尚未复核完成"));
                }
                // A box count of 0 is refused and the order stays unreviewed.
                using (Typing("0"))
                    Assert.Contains("封箱件数不能为0", Assert.Throws<Exception>(() => vm.MainInput("20002")).Message);
                Assert.False(Stored("RV20260103").IsReviewed);
                // Scanning the order code posts the rest of the order: the count prompt and one
                // more dialog are both answered OK.
                using (Typing("1", DialogResult.OK, DialogResult.OK))
                    vm.MainInput("FH20260103");
                Assert.True(Stored("RV20260103").IsReviewed);

                // A count of 2 rebuilds the packs as .1 and .2. The first label, printed once at
                // posting, then counts 2.
                using (Typing("2"))
                    vm.DRPMReprint();
                var stored = Stored("RV20260103");
                Assert.Equal(2, stored.lcl_count);
                Assert.Equal(new[] { "FH20260103.1", "FH20260103.2" }, stored.packs.Select(x => x.id));
                Assert.Contains(Printed(before), x => x.Contains("pack_id=FH20260103.2"));
                Assert.Equal(2, Store.All<WmsServer.MarkPrintCount>().Single(x => x.id == "FH20260103.1").count);
            }
        }

        [Fact]
        public void Occupied_seats_are_listed_by_load_status_and_a_seat_is_cleared_only_when_confirmed()
        {
            using (var shell = new Shell())
            {
                shell.Main.Show();
                var view = (Form)shell.OpenScreen("WMS.Man.CollSeatOccupied.QueryView");
                var grid = Find<DataGridView>(view, "dgvMain");
                Assert.Equal(new[] { "J01", "J02", "J03" }, Column(grid, "id"));
                var lines = Find<ListBox>(view, "lbLines");
                var sums = lines.Items.Cast<WMS.Man.PickTask.LineSum>().ToList();
                Assert.Equal("ALL", sums[0].Name);
                // The status entries are sorted before comparing, so their order in the list is
                // not pinned.
                Assert.Equal(new[] { "待装车", "装车中" }, sums.Skip(1).Select(x => x.Name).OrderBy(x => x, StringComparer.Ordinal));
                Assert.Equal(8, sums.Single(x => x.Name == "待装车").ItemCount);
                Assert.Equal(12, sums[0].ItemCount);
                lines.SelectedItem = sums.Single(x => x.Name == "装车中");
                Assert.Equal(new[] { "J03" }, Column(grid, "id"));
                // Back to ALL, so row 1 is the second of all three seats.
                lines.SelectedIndex = 0;

                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Answering No leaves the seat occupied.
                using (var d = new Dialogs(DialogResult.No))
                    Find<Button>(view, "btClear").PerformClick();
                Assert.Equal(3, Store.All<CollSeatOccupied>().Count);
                grid.CurrentCell = grid.Rows[1].Cells[0];
                using (var d = new Dialogs(DialogResult.Yes))
                {
                    Find<Button>(view, "btClear").PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("确认清理当前集货位?"));
                }
                Assert.Equal(new[] { "J01", "J03" }, Store.All<CollSeatOccupied>().Select(x => x.id));
                Assert.Equal(new[] { "J01", "J03" }, Column(grid, "id"));
            }
        }
    }
}
