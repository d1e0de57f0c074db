/*
 * Each test drives the hot-item plan screen as a user would and then checks the records left in
 * the server store and the files written under the printed folder. A test opens the screen with
 * Shell.OpenScreen, reaches its view models through private fields and its commands by their text,
 * and answers modal windows and messages through Dialogs. The constructor takes a snapshot of five
 * record lists with Keep, and Dispose puts them back, so each test starts from the same plans,
 * orders, waves, stations and waybills. Printed reads only files written since the test object was
 * created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man.Pick.HotPlan;
using WMS.Man.Pick.HotPlan.PTaskCreate;
using WmsServer;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;
using Calmerio.Helper;
using ICommand = WindowsFormsToolkit.CommandManager.ICommand;

namespace WMS.Tests
{
    /// <summary>
    /// Hot-item plans (爆款计划) opened through Main's own open-form path against the stand-in's
    /// plans, hot orders, waves and waybills (which every test puts back), with the couriers' print
    /// helpers of stubs/PrintAgent for the waybills.
    /// </summary>
    [Collection("server")]
    public class HotPlanTests : IDisposable, IClassFixture<PrintHelpers>
    {
        /// <summary>
        /// Shared fixture of the "server" collection; every stored record a test reads or changes
        /// is reached through its Server.Store.
        /// </summary>
        private readonly StandIn _standIn;
        /// <summary>
        /// One restore action per Keep call, filled by the constructor and run by Dispose.
        /// </summary>
        private readonly List<Action> _restore = new List<Action>();
        /// <summary>
        /// xUnit creates a new instance for each test, so this is that test's start time; Printed
        /// skips files older than it, which leaves out output from earlier tests.
        /// </summary>
        private readonly DateTime _since = DateTime.Now;

        public HotPlanTests(StandIn standIn)
        {
            _standIn = standIn;
            Shell.PrepareFolder();
            // The snapshots are taken before any screen opens, so they hold the lists as the
            // fixture provides them. Tests that add to or change these lists in place (PT1302, the
            // refused waybill, print_data) are undone by these snapshots.
            Keep<PickHotPlan>();
            Keep<HotOrder>();
            Keep<PTask>();
            Keep<ReviewMatLoad>();
            Keep<B2COrder>();
        }

        private void Keep<T>() where T : class, new()
        {
            var list = _standIn.Server.Store.All<T>();
            // Each stored item goes through ObjectToBytes and then objXmlDeserialize with its
            // runtime type, and the results are what the restore puts back.
            var copy = list.Select(x => (T)Calmerio.Helper.Compress.objXmlDeserialize(Calmerio.Helper.Compress.ObjectToBytes(x), x.GetType())).ToList();
            // The restore clears and refills the same list object that All<T> returned, rather
            // than swapping in another list, so later calls to All<T> see the restored items.
            _restore.Add(() => { list.Clear(); list.AddRange(copy); });
        }

        public void Dispose()
        {
            // Runs after the test's using block has disposed its Shell, so no open screen still
            // holds the data while it is put back.
            _restore.ForEach(x => x());
        }

        private T Stored<T>(Func<T, bool> where)
        {
            // Single throws unless exactly one record matches, so each lookup also asserts that
            // the record exists once.
            return _standIn.Server.Store.All<T>().Single(where);
        }

        private string[] Printed(string name)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            if (!Directory.Exists(dir)) return new string[0];
            // The pattern ends with ".txt" straight after the name. For example, Printed("B2CHot")
            // matches "x-B2CHot.txt" but not "x-B2CHotSum.txt", so the pick-list and sum checks
            // read separate files. A missing folder gives an empty array, not an exception.
            return Directory.GetFiles(dir, "*-" + name + ".txt").Where(x => File.GetLastWriteTime(x) >= _since)
                .Select(x => File.ReadAllText(x, Encoding.UTF8)).ToArray();
        }

        /// <summary>The plan screen as the menu opens it, with its plans loaded.</summary>
        private static PickHotPlanView Open(Shell shell)
        {
            // OpenScreen returns the hosting form; the plan view must be the only PickHotPlanView
            // among its direct controls.
            var form = (Form)shell.OpenScreen("WMS.Man.Pick.HotPlan.PickHotPlanView");
            var view = form.Controls.OfType<PickHotPlanView>().Single();
            // Window handles are created before the first refresh so that the bound query boxes
            // already pass their values when the refresh reads them.
            OnScreen(view);
            // The list starts empty until this refresh, and every test relies on the plans already
            // being loaded.
            Command(VM(view), "刷新").Execute();
            return view;
        }

        /// <summary>
        /// Gives the screen's controls their windows, as showing the main window (which the tests do
        /// not) does: bound boxes then pass their values on and the print helper's answers are
        /// handed to the screen's thread.
        /// </summary>
        private static void OnScreen(Control c)
        {
            // Reading Handle creates the control's window if it has none. The assertion both
            // forces this and checks that it worked, and the recursion does the same for each
            // nested child.
            Assert.NotEqual(IntPtr.Zero, c.Handle);
            foreach (Control child in c.Controls) OnScreen(child);
        }

        private static MainVM VM(PickHotPlanView view)
        {
            // The view keeps its view model in a non-public member "_VM"; Private reads it either
            // as a field or as a property.
            return Private<MainVM>(view, "_VM");
        }

        private static HotItemsView Items(PickHotPlanView view)
        {
            return Private<HotItemsView>(view, "_HotItemsView");
        }

        private static ICommand Command(BaseViewModel.BaseVM vm, string text)
        {
            // Commands are found by their button text. Single fails the test if the text is
            // missing or appears twice, so a renamed command surfaces here.
            return vm.CommandUnit.CommandList.Single(x => x.Text == text);
        }

        private static void Select<T>(BaseViews.AbstractBrowseView view, Func<T, bool> where)
        {
            var bs = view.bsItems;
            // FindIndex gives -1 when no row matches. The assertion on the next line then fails,
            // because the current row does not satisfy the condition.
            bs.Position = bs.List.Cast<T>().ToList().FindIndex(x => where(x));
            // This confirms the binding source really moved to the chosen row before the test acts
            // on "current".
            Assert.True(where((T)bs.Current));
        }

        private static T Private<T>(object o, string name)
        {
            // Instance members, both public and non-public, because the views expose some parts as
            // private fields and some as properties.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            var f = o.GetType().GetField(name, flags);
            // A field with the name is preferred. Otherwise the property is read, and if neither
            // exists GetProperty gives null and the test fails with an exception.
            return (T)(f != null ? f.GetValue(o) : o.GetType().GetProperty(name, flags).GetValue(o, null));
        }

        /// <summary>Clicks the dialog's button, answering the messages it shows; returns them.</summary>
        private static List<string> Click(Button button)
        {
            // The OK answer applies to every message raised during the click. The click runs
            // inside the using block, so messages shown synchronously are caught before the block
            // disposes.
            using (var d = new Dialogs(DialogResult.OK))
            {
                button.PerformClick();
                return d.Shown;
            }
        }

        /// <summary>
        /// Open loads plans 1 and 2; the status and owner filters are then narrowed one after the
        /// other.
        /// </summary>
        [Fact]
        public void The_plans_of_the_owner_type_and_status_the_user_chooses_are_shown()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                Assert.Equal(new[] { 1, 2 }, VM(view).Items.Select(x => x.id).OrderBy(x => x).ToArray());
                var query = Private<Query>(view, "_Query");
                // Status value 0 with a refresh leaves only the one plan in that status.
                query.cbStatus.SelectedValue = 0;
                Command(VM(view), "刷新").Execute();
                Assert.Equal("感冒灵颗粒*1", VM(view).Items.Single().full_name);
                // The owner filter is added on top of the status filter, which is still set; owner
                // 1 has no plan in that status, so the list is empty.
                query.cbOwner.SelectedValue = 1;
                Command(VM(view), "刷新").Execute();
                Assert.Empty(VM(view).Items);
            }
        }

        /// <summary>
        /// The input window is filled inside OnShown while it is modal, and OK is clicked from
        /// there. The plan is then read back from the store and from the list.
        /// </summary>
        [Fact]
        public void A_plan_is_added_through_its_dialog()
        {
            using (var shell = new Shell())
            {
                var vm = VM(Open(shell));
                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        var input = (WMS.Man.Pick.HotPlan.Manual.InputView)f;
                        input.cbOwner.SelectedValue = 13;
                        input.cbType.SelectedValue = 1;
                        input.tbName.Text = "布洛芬缓释胶囊*2";
                        input.nudPackCount.Value = 2;
                        // The item is added straight to the plan being edited, not typed into the
                        // grid, and it must reach the stored plan as its single item.
                        vm.EditItem.Param.items.Add(new Calmerio.WMS.PickHotPlanParamItem { inv_code = "A2001", qty = 2 });
                        input.btnOK.PerformClick();
                    };
                    Command(vm, "添加").Execute();
                }
                var plan = Stored<PickHotPlan>(x => x.full_name == "布洛芬缓释胶囊*2");
                // From ids 13 and 1 alone, the stored plan gets its owner name and order-type name
                // filled in. A new plan starts in status 0 with its status text.
                Assert.Equal(new object[] { 13, "优选电商", 1, "B2C订单", 2, 0, "编辑" }, new object[] { plan.oid, plan.oname, plan.order_type_id, plan.order_type, plan.pack_count, plan.status_id, plan.status });
                Assert.Equal("A2001", plan.Param.items.Single().inv_code);
                Assert.Contains(vm.Items, x => x.id == plan.id);
            }
        }

        /// <summary>
        /// OK with no owner chosen must show the owner message and keep the input window open. No
        /// plan is stored, and the list keeps the two plans loaded at open.
        /// </summary>
        [Fact]
        public void A_plan_without_an_owner_is_refused_and_its_dialog_stays()
        {
            using (var shell = new Shell())
            {
                var vm = VM(Open(shell));
                var shown = new List<string>();
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        var input = (WMS.Man.Pick.HotPlan.Manual.InputView)f;
                        input.tbName.Text = "无货主";
                        // Click answers the owner message with OK through its own nested Dialogs;
                        // the outer Cancel is what finally ends the window.
                        shown = Click(input.btnOK);
                        Assert.True(input.Visible);
                    };
                    Command(vm, "添加").Execute();
                }
                Assert.Contains(shown, x => x.Contains("请选择货主"));
                Assert.DoesNotContain(_standIn.Server.Store.All<PickHotPlan>(), x => x.full_name == "无货主");
                Assert.Equal(2, vm.Items.Count);
            }
        }

        /// <summary>
        /// Plan 2 is made current before "编辑", so the window opens with that plan's name already in
        /// tbName.
        /// </summary>
        [Fact]
        public void A_plan_is_edited_through_its_dialog()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = VM(view);
                Select<PickHotPlan>(view, x => x.id == 2);
                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        var input = (WMS.Man.Pick.HotPlan.Manual.InputView)f;
                        Assert.Equal("感冒灵颗粒*1", input.tbName.Text);
                        input.tbName.Text = "感冒灵颗粒*2";
                        input.btnOK.PerformClick();
                    };
                    Command(vm, "编辑").Execute();
                }
                Assert.Equal("感冒灵颗粒*2", Stored<PickHotPlan>(x => x.id == 2).full_name);
                // A saved edit stamps updated_at on the stored plan.
                Assert.NotNull(Stored<PickHotPlan>(x => x.id == 2).updated_at);
                // The current row of the list shows the saved name without another refresh.
                Assert.Equal("感冒灵颗粒*2", vm.CurrentItem.full_name);
            }
        }

        /// <summary>
        /// A grid change to 9 followed by Cancel must not reach the stored plan.
        /// </summary>
        [Fact]
        public void A_cancelled_edit_leaves_the_plan_as_stored()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = VM(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        Private<DataGridView>(f, "dgvItems").Rows[0].Cells["colQty"].Value = 9;
                        Private<Button>(f, "btnCancel").PerformClick();
                    };
                    Command(vm, "编辑").Execute();
                }
                // A command that stores the plan's new status runs after the cancel, and qty still
                // reads 2. This shows the cancelled grid value was not kept on the plan being
                // written.
                using (new Dialogs(DialogResult.Yes))
                    Command(vm, "结束").Execute();
                Assert.Equal(2, Stored<PickHotPlan>(x => x.id == 1).status_id);
                Assert.Equal(2, Stored<PickHotPlan>(x => x.id == 1).Param.items.Single().qty);
            }
        }

        /// <summary>
        /// Ending is disabled until the plan runs. A No to the confirmation leaves status 0, and a
        /// Yes moves it to the executing state.
        /// </summary>
        [Fact]
        public void A_plan_is_executed_then_closed_once_confirmed()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = VM(view);
                Select<PickHotPlan>(view, x => x.id == 2);
                Assert.False(Command(vm, "结束").Enabled);
                using (new Dialogs(DialogResult.No))
                    Command(vm, "执行").Execute();
                // The No answer to the confirmation leaves the plan in status 0.
                Assert.Equal(0, Stored<PickHotPlan>(x => x.id == 2).status_id);

                using (var d = new Dialogs(DialogResult.Yes))
                {
                    Command(vm, "执行").Execute();
                    Assert.Contains(d.Shown, x => x.Contains("确认开始执行?"));
                }
                Assert.Equal("执行", Stored<PickHotPlan>(x => x.id == 2).status);
                // Once the plan is executing, "执行" is disabled and "结束" becomes available.
                Assert.False(Command(vm, "执行").Enabled);
                using (new Dialogs(DialogResult.Yes))
                    Command(vm, "结束").Execute();
                Assert.Equal(2, Stored<PickHotPlan>(x => x.id == 2).status_id);
                // The list's current item shows the closed status text without another refresh.
                Assert.Equal("关闭", vm.CurrentItem.status);
            }
        }

        /// <summary>
        /// AddFromOrders opens the grouping view in a modal form, and the plan is generated from
        /// there.
        /// </summary>
        [Fact]
        public void A_plan_is_made_from_the_free_orders_of_a_hot_item()
        {
            using (var shell = new Shell())
            {
                var vm = VM(Open(shell));
                var rows = new List<string>();
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        var view = f.Controls.OfType<PickOrderGroupByHotKeyView>().Single();
                        var hk = Private<PickOrderGroupByHotKeyVM>(view, "ViewModel");
                        // With a minimum of 2 orders, only hot keys that have at least two free
                        // orders are listed.
                        hk.Query.min_order_count = 2;
                        Command(hk, "刷新").Execute();
                        Select<PickOrderGroupByHotKey>(view, x => x.hot_key == "A2001*1");
                        Assert.Equal(3, hk.CurrentItem.order_count);
                        using (new Dialogs(DialogResult.Yes))
                            Command(hk, "生成计划").Execute();
                        // The rows are taken after the plan is generated, while the form is still
                        // open, so they show the list as refreshed by that command.
                        rows.AddRange(hk.Items.Select(x => x.hot_key));
                    };
                    vm.AddFromOrders();
                }
                // The orders of the item are on the new plan, so it leaves the list; A3001 has one order only.
                Assert.Empty(rows);
                var plan = Stored<PickHotPlan>(x => x.full_name == "布洛芬缓释胶囊*1");
                Assert.Equal(new object[] { 13, 0, "A2001", 1 }, new object[] { plan.oid, plan.status_id, plan.Param.items.Single().inv_code, plan.Param.items.Single().qty });
                // All three orders counted for A2001*1 now point to the new plan.
                Assert.Equal(3, _standIn.Server.Store.All<HotOrder>().Count(x => x.hot_plan_id == plan.id));
            }
        }

        /// <summary>
        /// Rows are read from the grid's binding source, so they are what the lines grid shows, in
        /// its order.
        /// </summary>
        private static IEnumerable<PickOrderGroupByLineHotPlan> Lines(HotItemsView items)
        {
            return items.LinesView.bsItems.List.Cast<PickOrderGroupByLineHotPlan>();
        }

        /// <summary>
        /// Setting HotOrderCountList before the screen opens supplies the order counts that the
        /// wave window offers, and 2 is chosen from them. The new wave takes two of the line's
        /// orders and occupies station seats.
        /// </summary>
        [Fact]
        public void A_wave_takes_the_lines_oldest_orders_to_a_hot_station_with_free_seats()
        {
            using (var shell = new Shell())
            {
                AppContext.Instans.Configs.System.Pick.Create.HotOrderCountList = "2,50";
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                Select<PickOrderGroupByLineHotPlan>(items.LinesView, x => x.line_name == "城东线");
                var lines = Private<PickOrderGroupByLineHotPlanVM>(items.LinesView, "ViewModel");
                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        var create = (PTaskCreateView)f;
                        // The station box offers only 爆款复核台1.
                        Assert.Equal(new[] { "爆款复核台1" }, create.cbReviewMat.Items.Cast<ReviewMatLoad>().Select(x => x.code));
                        create.cbReviewMat.SelectedIndex = 0;
                        create.cbOrderCount.SelectedItem = 2;
                        create.btnOK.PerformClick();
                    };
                    Command(lines, "生成波次").Execute();
                }
                // PT1301 exists before the test, so the new wave is the task with any other id.
                var task = Stored<PTask>(x => x.id != "PT1301");
                Assert.Equal(new object[] { 1, "城东线", "爆款复核台1", 1 }, new object[] { task.hot_plan_id, task.line_name, task.review_seat, task.status_id });
                // The two orders that move to the wave are HO1303 and HO1304.
                Assert.Equal(new[] { "HO1303", "HO1304" }, _standIn.Server.Store.All<HotOrder>().Where(x => x.ptask_id == task.id).Select(x => x.id).ToArray());
                // Two seats of station 1301 stay free after the wave is placed.
                Assert.Equal(2, Stored<ReviewMatLoad>(x => x.id == 1301).review_seat_count_free);
                // One order of 城东线 is left for a later wave.
                Assert.Equal(1, Lines(items).Single(x => x.line_name == "城东线").order_count);
                // The wave list now holds PT1301 and the new task.
                Assert.Equal(2, items.PTasksView.ViewModel.Items.Count);
            }
        }

        /// <summary>
        /// Each missing field stops OK with its own message; shown[0] comes from the first click
        /// and shown[1] from the second.
        /// </summary>
        [Fact]
        public void A_wave_needs_a_station_and_an_order_count()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                Select<PickOrderGroupByLineHotPlan>(items.LinesView, x => x.line_name == "城东线");
                var shown = new List<string>();
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        var create = (PTaskCreateView)f;
                        shown.AddRange(Click(create.btnOK));
                        create.cbReviewMat.SelectedIndex = 0;
                        shown.AddRange(Click(create.btnOK));
                    };
                    Command(Private<PickOrderGroupByLineHotPlanVM>(items.LinesView, "ViewModel"), "生成波次").Execute();
                }
                Assert.Contains("请选择复核台", shown[0]);
                Assert.Contains("请选择最大订单数", shown[1]);
                // Only PT1301 remains, so neither click created a wave.
                Assert.Single(_standIn.Server.Store.All<PTask>());
                // The line's status stays 0 after the refused attempts.
                Assert.Equal(0, Lines(items).Single(x => x.line_name == "城东线").status_id);
            }
        }

        /// <summary>
        /// With a Yes to removal, the line's order is marked for normal picking and the line leaves
        /// the plan's lines grid.
        /// </summary>
        [Fact]
        public void A_line_removed_from_the_plan_goes_to_normal_picking()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                Select<PickOrderGroupByLineHotPlan>(items.LinesView, x => x.line_name == "城东线");
                using (new Dialogs(DialogResult.Yes))
                    Command(Private<PickOrderGroupByLineHotPlanVM>(items.LinesView, "ViewModel"), "移除").Execute();
                Assert.True(Stored<HotOrder>(x => x.id == "HO1305").is_normal);
                Assert.Equal(new[] { "城西线" }, Lines(items).Select(x => x.line_name).ToArray());
            }
        }

        /// <summary>
        /// PT1302 is added to the store before the screen opens, so plan 1 lists two waves. Moving
        /// the grid's current cell to the second row must change the current wave without raising a
        /// Reset on the list, which would rebuild the grid.
        /// </summary>
        [Fact]
        public void A_second_wave_becomes_current_without_a_list_reset()
        {
            _standIn.Server.Store.All<PTask>().Add(new PTask { id = "PT1302", hot_plan_id = 1, line_name = "城东线", status_id = 1, status = "拣货中" });
            using (var shell = new Shell())
            {
                var view = Open(shell);
                Select<PickHotPlan>(view, x => x.id == 1);
                var tasks = Items(view).PTasksView;
                var resets = 0;
                // Only Reset changes are counted; other list changes do not affect the result.
                tasks.ViewModel.Items.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) resets++; };
                tasks.MainGrid.CurrentCell = tasks.MainGrid.Rows[1].Cells[0];
                Assert.Equal("PT1302", tasks.ViewModel.CurrentItem.id);
                Assert.Equal(0, resets);
            }
        }

        /// <summary>
        /// Printing runs in the background, so the test polls with Shell.Wait. It waits until the
        /// sum file exists and two orders have printed_count 1 before reading the labels and pick
        /// lists.
        /// </summary>
        [Fact]
        public void A_waves_waybills_print_through_the_owners_helper_then_its_pick_lists()
        {
            using (var shell = new Shell())
            {
                // With IsHotOrderPrintList set, printing labels also writes a pick list for each
                // order and a sum for the wave.
                AppContext.Instans.Configs.System.Pick.Create.IsHotOrderPrintList = true;
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                Assert.Equal("PT1301", items.PTasksView.ViewModel.CurrentItem.id);
                // Review stays disabled while the wave's orders are unprinted.
                Assert.False(Command(items.PTasksView.ViewModel, "复核").Enabled);
                using (new Dialogs(DialogResult.Yes))
                {
                    Command(items.PTasksView.ViewModel, "面单打印").Execute();
                    Assert.True(Shell.Wait(() => Printed("B2CHotSum").Length == 1 && _standIn.Server.Store.All<HotOrder>().Count(x => x.printed_count == 1) == 2));
                }
                // The JD helper named by the owner's gateway prints both labels with the sender of the waybill product.
                var labels = Printed("JD").Single();
                Assert.Contains("JD-LABEL-JDVA13001", labels);
                Assert.Contains("JD-LABEL-JDVA13002", labels);
                Assert.Contains("物流园8号", labels);
                // One pick list per order with the plan's items, and the plan's sum.
                Assert.Equal(2, Printed("B2CHot").Single().Split('\n').Count(x => x.Contains("HotItems=[1]")));
                Assert.Contains("OrderCount=2", Printed("B2CHotSum").Single());
                // The order list on the screen catches up after printing; each order gets a
                // waybill id and one print.
                Assert.True(Shell.Wait(() => items.RTasksView.ViewModel.Items.All(x => x.wb_id != null && x.printed_count == 1)));
                Assert.True(Command(items.PTasksView.ViewModel, "复核").Enabled);
                // Any wait form left behind by printing must be hidden by the end.
                Assert.All(Application.OpenForms.OfType<WMS.Man.Print.WaitForm>(), x => Assert.False(x.Visible));
            }
        }

        /// <summary>
        /// The owner's gateway type is changed, and each order's print_data is given in the form
        /// the other helper reads, with its waybill id as encryptedData. OwnerSeed is not among the
        /// lists Keep restores, so the finally block sets the gateway type back.
        /// </summary>
        [Fact]
        public void A_gateway_that_shares_a_helper_prints_through_it()
        {
            var gw = Stored<OwnerSeed>(x => x.id == 13).Config.WayBill.GatWays.Single();
            gw.GWType = Calmerio.WMS.Config.GWType.CN_TOP;
            foreach (var o in _standIn.Server.Store.All<B2COrder>())
                o.print_data = "{\"encryptedData\":\"" + o.wb_id + "\",\"signature\":\"sig\",\"templateURL\":\"http://tpl/cn\",\"ver\":\"1\"}";
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open(shell);
                    var items = Items(view);
                    Select<PickHotPlan>(view, x => x.id == 1);
                    using (new Dialogs(DialogResult.Yes))
                    {
                        Command(items.PTasksView.ViewModel, "面单打印").Execute();
                        Assert.True(Shell.Wait(() => _standIn.Server.Store.All<HotOrder>().Count(x => x.printed_count == 1) == 2));
                    }
                    Assert.Contains("JDVA13002", Printed("CaiNiao").Single());
                }
            }
            finally
            {
                gw.GWType = Calmerio.WMS.Config.GWType.JD;
            }
        }

        /// <summary>
        /// Printing the current order prints HO1302 alone. A single order writes neither a pick
        /// list nor a sum, so only the label file appears.
        /// </summary>
        [Fact]
        public void The_current_order_reprints_alone_and_one_order_gets_no_sum()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                // HO1302 is chosen in the order list, so "打印当前" acts on it alone.
                Select<RTask>(items.RTasksView, x => x.id == "HO1302");
                Command(items.RTasksView.ViewModel, "打印当前").Execute();
                Assert.True(Shell.Wait(() => Stored<HotOrder>(x => x.id == "HO1302").printed_count == 1));
                Assert.DoesNotContain("JDVA13001", Printed("JD").Single());
                Assert.Empty(Printed("B2CHot"));
                Assert.Empty(Printed("B2CHotSum"));
            }
        }

        /// <summary>
        /// HO1302 loses its waybill and gets an error. The first message is confirmed, the refused
        /// waybill is retried once and then ignored, and the two messages counted show it was asked
        /// about twice. The other order still prints, while HO1302 stays unprinted and is marked as
        /// an error.
        /// </summary>
        [Fact]
        public void A_refused_waybill_is_asked_again_or_left_while_the_others_print()
        {
            var refused = Stored<B2COrder>(x => x.id == "HO1302");
            refused.wb_id = null;
            refused.error_type = 1;
            refused.error = "接口超时";
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                // The answers are given in the order the messages come: Yes to confirm printing,
                // Retry on the first waybill error, Ignore on the second.
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.Retry, DialogResult.Ignore))
                {
                    Command(items.PTasksView.ViewModel, "面单打印").Execute();
                    Assert.True(Shell.Wait(() => Stored<HotOrder>(x => x.id == "HO1301").printed_count == 1));
                    Assert.Equal(2, d.Shown.Count(x => x.StartsWith("获取面单错误") && x.Contains("以下1张订单获取面单失败")));
                }
                Assert.DoesNotContain("HO1302", Printed("JD").Single());
                Assert.Equal(0, Stored<HotOrder>(x => x.id == "HO1302").printed_count);
                Assert.True(Shell.Wait(() => items.RTasksView.ViewModel.Items.Single(x => x.id == "HO1302").is_error));
            }
        }

        /// <summary>
        /// HO1301 gets a waybill, but HO1302 has none, so review starts disabled. HO1302 then gets
        /// a waybill and a cancellation error, and after NotifyPTaskChange the wave counts one
        /// error. Review is allowed and names the cancelled order, which ends up as not shipped.
        /// </summary>
        [Fact]
        public void A_printed_wave_is_reviewed_and_orders_cancelled_after_printing_are_named()
        {
            Stored<HotOrder>(x => x.id == "HO1301").wb_id = "JDVA13001";
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var items = Items(view);
                Select<PickHotPlan>(view, x => x.id == 1);
                var tasks = items.PTasksView.ViewModel;
                // HO1302 has no waybill yet.
                Assert.False(Command(tasks, "复核").Enabled);
                var cancelled = Stored<HotOrder>(x => x.id == "HO1302");
                cancelled.wb_id = "JDVA13002";
                cancelled.error = "订单已取消";
                // The screen reloads the wave only when notified; without this the error_count
                // below would still be the old value.
                VM(view).EventBus.NotifyPTaskChange();
                Assert.Equal(1, tasks.CurrentItem.error_count);
                using (var d = new Dialogs(DialogResult.Yes))
                {
                    Command(tasks, "复核").Execute();
                    Assert.Contains(d.Shown, x => x.Contains("有1张订单被客户取消"));
                }
                Assert.True(Stored<PTask>(x => x.id == "PT1301").is_reviewed);
                Assert.Equal(new[] { "已复核", "不发货" }, items.RTasksView.ViewModel.Items.Select(x => x.status).ToArray());
                Assert.True(tasks.CurrentItem.is_reviewed);
                // A reviewed wave can no longer print labels.
                Assert.False(Command(tasks, "面单打印").Enabled);
            }
        }
    }
}
