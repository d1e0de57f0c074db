/*
 * Each test drives the loading screens as a user would and checks the records in the server store
 * and the files under the printed folder. The screens are the loading plan, the loading-task list,
 * the loading-task query plug-in and the driver list. Each test opens its screen through
 * Shell.OpenScreen and acts mostly through view-model methods and commands, answering modal
 * windows with Dialogs. The constructor snapshots five record lists with Keep and Dispose puts
 * them back. Printed reads only files written since the test object was created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Calmerio.Helper;
using Smart.Data.WMS;
using WMS.Man;
using WMS.Man.Doc;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;
using LoadingQuery = Man.Loading.Query.Main;

namespace WMS.Tests
{
    /// <summary>
    /// Loading: the loading plan, the loading tasks, the loading-task query plug-in Man.Loading
    /// and the drivers, each opened through Main's own open-form path
    /// against the stand-in's loading records, which every test puts back as they were.
    /// </summary>
    [Collection("server")]
    public class LoadingTests : IDisposable
    {
        private readonly StandIn _standIn;
        private readonly List<Action> _restore = new List<Action>();
        /// <summary>
        /// Files written before this instance existed are ignored by Printed.
        /// </summary>
        private readonly DateTime _since = DateTime.Now;

        public LoadingTests(StandIn standIn)
        {
            _standIn = standIn;
            Shell.PrepareFolder();
            Keep<LTPPack>();
            Keep<LTPLoadReview>();
            Keep<LoadingTask>();
            Keep<Driver>();
            Keep<WmsServer.TaskPrintCount>();
        }

        private void Keep<T>() where T : class, new()
        {
            var list = _standIn.Server.Store.All<T>();
            // CreateFrom is applied to each stored item, and the results are what the restore puts
            // back into the same list object.
            var copy = list.Select(x => x.CreateFrom()).ToList();
            _restore.Add(() => { list.Clear(); list.AddRange(copy); });
        }

        public void Dispose()
        {
            // Each snapshot taken in the constructor is put back after the test's Shell has been
            // disposed.
            _restore.ForEach(x => x());
        }

        private T Stored<T>(Func<T, bool> where)
        {
            return _standIn.Server.Store.All<T>().Single(where);
        }

        private string[] Printed(string template)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            if (!Directory.Exists(dir)) return new string[0];
            // The template name must end the file name. For example, Printed("LoadTaskPrint") does
            // not match "x-LoadTaskPrintItem.txt", so the sheet and the per-customer file are
            // checked apart.
            return Directory.GetFiles(dir, "*-" + template + ".txt").Where(x => File.GetLastWriteTime(x) >= _since)
                .Select(x => File.ReadAllText(x, Encoding.UTF8)).ToArray();
        }

        private static LoadTaskPlanViewModel OpenPlan(Shell shell)
        {
            var view = (LoadTaskPlanView)shell.OpenScreen("WMS.Man.LoadTaskPlanView");
            var vm = view.ViewModel;
            // Refresh must be available as soon as the plan screen opens.
            Assert.True(vm.CmdRefresh.Enabled);
            // The plans and customer rows load only on this refresh, which every test needs first.
            vm.CmdRefresh.Execute();
            return vm;
        }

        private static void Choose(LoadTaskPlanViewModel vm, string planId, params string[] partners)
        {
            // The plan row is chosen by moving the plans' binding source, as a click on the grid
            // would.
            vm.View.bsLRS.Position = vm.LRS.ToList().FindIndex(x => x.id == planId);
            // The matching customer rows are passed as the grid's selection. With no partners
            // given, the selection is empty.
            vm.RLSSelectionChanged(vm.RLS.Where(x => partners.Contains(x.partner_u_code)).ToList());
        }

        /// <summary>
        /// Customer C002 is put on plan ZC26050002. Tags are printed while the set window is open,
        /// and the stored packs, the plan's counts and status and the print count are then checked.
        /// </summary>
        [Fact]
        public void The_plan_puts_the_chosen_customers_packs_on_the_truck_and_prints_their_tags()
        {
            using (var shell = new Shell())
            {
                var vm = OpenPlan(shell);
                // Grouped by customer: the fully loaded order is gone, the customer's two open orders are one row.
                Assert.Equal(new[] { "C001", "C002", "C003" }, vm.RLS.Select(x => x.partner_u_code).OrderBy(x => x).ToArray());
                Assert.Equal(2, vm.RLS.Single(x => x.partner_u_code == "C001").ids.Length);
                Choose(vm, "ZC26050002", "C002");
                Assert.True(vm.CmdSet.Enabled);

                using (var d = new Dialogs(DialogResult.OK))
                {
                    // PrintTags runs inside OnShown, with the two packs of the chosen customer
                    // listed in PKS before the window closes.
                    d.OnShown = f => { Assert.IsType<LoadTaskPlanSetView>(f); Assert.Equal(2, vm.PKS.Count); vm.PrintTags(); };
                    vm.CmdSet.Execute();
                }

                // Every pack of SO26050103 now carries the plan's id.
                Assert.All(_standIn.Server.Store.All<LTPPack>().Where(x => x.review_task_id == "SO26050103"), x => Assert.Equal("ZC26050002", x.load_task_id));
                // Setting the packs moves the plan to status 2, with 6 counted in fcl_count.
                Assert.Equal(2, vm.CurrentLR.status_id);
                Assert.Equal(6, vm.CurrentLR.fcl_count);
                // C002 has no packs left waiting.
                Assert.Equal(0, vm.RLS.Single(x => x.partner_u_code == "C002").wait_count);
                Assert.Equal(0, Stored<LoadingTask>(x => x.load_task_id == "ZC26050002").status_id);
                // One tag per box of the customer: 7 boxes.
                var tags = Printed("LoadPackTag").Single();
                Assert.Equal(7, tags.Split('\n').Count(x => x.Contains("partner_name=城西医院")));
                Assert.Contains("pack_index=7;", tags);
                // Printing the tags counts one print for the plan.
                Assert.Equal(1, Stored<WmsServer.TaskPrintCount>(x => x.id == "ZC26050002").print_count);
            }
        }

        /// <summary>
        /// An order is scanned into the plan from the scan window. An adjustment then unchecks one
        /// pack and takes it off the plan, and the load sheet is printed.
        /// </summary>
        [Fact]
        public void Scanned_orders_go_on_the_plan_and_an_adjustment_takes_unchecked_packs_off()
        {
            using (var shell = new Shell())
            {
                var vm = OpenPlan(shell);
                Choose(vm, "ZC26050002", "C001");
                string count = null;
                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        var code = f.Controls.Find("tbCode", true)[0];
                        code.Text = "SO26050101";
                        // OnKeyDown is protected, so reflection raises the Enter key on tbCode as
                        // typing would.
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(code, new object[] { new KeyEventArgs(Keys.Enter) });
                        // The count is read while the scan window is still open, straight after
                        // the scan.
                        count = f.Controls.Find("lblCount", true)[0].Text;
                    };
                    vm.CmdScan.Execute();
                }
                // The count line follows the scan: 4 + 1 boxes added.
                Assert.StartsWith("件数 5  袋数 0", count);
                Assert.All(_standIn.Server.Store.All<LTPPack>().Where(x => x.review_task_id == "SO26050101"), x => Assert.Equal("ZC26050002", x.load_task_id));

                using (var d = new Dialogs(DialogResult.OK))
                {
                    // The pack is unchecked while the adjust window is open, so closing it with OK
                    // removes that pack from the plan.
                    d.OnShown = f => { Assert.True(vm.PrintListEnabled); vm.PKS.Single(x => x.id == "SO26050101.2").is_checked = false; };
                    vm.EditTask();
                }
                Assert.Null(Stored<LTPPack>(x => x.id == "SO26050101.2").load_task_id);
                Assert.Equal("ZC26050002", Stored<LTPPack>(x => x.id == "SO26050101.1").load_task_id);
                // One pack taken off leaves 4 counted across full and loose boxes.
                Assert.Equal(4, vm.CurrentLR.fcl_count + vm.CurrentLR.lcl_count);

                // The plan's load sheet, unloaded packs included.
                vm.PrintList();
                Assert.Contains("id=ZC26050002", Printed("LoadTaskPrint").Single());
            }
        }

        /// <summary>
        /// Several checks are covered in one test: the warning for waiting customers, scan errors,
        /// an order reached through a second code, and the capacity and driver checks of
        /// ValidateCurrentSet.
        /// </summary>
        [Fact]
        public void The_plan_asks_before_customers_with_waiting_bills_and_checks_scans_and_the_truck()
        {
            using (var shell = new Shell())
            {
                var vm = OpenPlan(shell);
                Choose(vm, "ZC26050002", "C003");
                Assert.True(vm.RLS.Single(x => x.partner_u_code == "C003").IsWaiting);
                // Moving to C003's row lists its waiting bill in Waits.
                vm.View.bsRLS.Position = vm.RLS.ToList().FindIndex(x => x.partner_u_code == "C003");
                Assert.Equal("SO26050110", vm.Waits.Single().code);
                using (var d = new Dialogs(DialogResult.No))
                {
                    vm.CmdSet.Execute();
                    Assert.Contains("以下客户存在待出库或在出库订单", d.Shown.Single());
                }
                // With a No to the warning, pack SO26050104.1 is not put on the plan.
                Assert.Null(Stored<LTPPack>(x => x.id == "SO26050104.1").load_task_id);

                // PKS is cleared so the scans below start from an empty list.
                vm.PKS.Clear();
                using (var d = new Dialogs(DialogResult.OK))
                {
                    vm.SetCode("SO404");
                    vm.SetCode("SO26050090");
                    Assert.Contains("未找到订单SO404", d.Shown[0]);
                    Assert.Contains("未找到可添加包裹", d.Shown[1]);
                }
                // An order with two codes is shown for confirmation; the same order again is refused.
                using (var d = new Dialogs(DialogResult.OK))
                    vm.SetCode("ERP8802");
                // ERP8802 leads to both packs of SO26050102.
                Assert.Equal(new[] { "SO26050102.1", "SO26050102.2" }, vm.PKS.Select(x => x.id).OrderBy(x => x).ToArray());
                using (var d = new Dialogs(DialogResult.OK))
                {
                    vm.SetCode("SO26050102");
                    Assert.Contains("本订单已扫描", d.Shown.Single());
                }

                // Over the truck's capacity asks; a required driver must be there.
                vm.EditType = EditType.AddCurrent;
                // A limit of 1 box makes any non-empty set exceed it.
                vm.CurrentLR.max_box_count = 1;
                using (var d = new Dialogs(DialogResult.No))
                {
                    Assert.False(vm.ValidateCurrentSet());
                    Assert.Contains("已大于本车最大容量1", d.Shown.Single());
                }
                // With IsDriverNotNull set, a plan without a carrier fails validation.
                AppContext.Instans.Configs.System.Load.IsDriverNotNull = true;
                vm.CurrentLR.carrier = null;
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Assert.False(vm.ValidateCurrentSet());
                    Assert.Contains("司机和运输公司不能为空", d.Shown.Single());
                }
            }
        }

        /// <summary>
        /// This test alone shows Main first. CallOutQueryForm opens the query form, which Plugin
        /// then finds among Main's MDI children and tab pages.
        /// </summary>
        [Fact]
        public void Loading_tasks_print_a_finished_tasks_sheets_and_open_it_in_the_query()
        {
            using (var shell = new Shell())
            {
                shell.Main.Show();
                var view = (LoadTaskView)shell.OpenScreen("WMS.Man.LoadTaskView");
                var vm = view.ViewModel;
                // 开始日期: the tasks created from that day on.
                var date = (DateTimePicker)view.Controls.Find("dtpDate", true)[0];
                date.Value = new DateTime(2026, 5, 3);
                // Refresh applies the date from dtpDate. The later start date gives only
                // ZC26050003, and the earlier one adds ZC26050001.
                vm.Refresh(string.Empty);
                Assert.Equal("ZC26050003", vm.MainList.Single().load_task_id);
                date.Value = new DateTime(2026, 5, 1);
                vm.Refresh(string.Empty);
                Assert.Equal(new[] { "ZC26050001", "ZC26050003" }, vm.MainList.Select(x => x.load_task_id).OrderBy(x => x).ToArray());
                vm.ChangeFilterKey(vm.Filters.Single(x => x.Name == "司机"));
                // With the 司机 filter, the value "王" keeps only ZC26050001.
                vm.FilterValue = "王";
                Assert.Equal("ZC26050001", vm.MainList.Single().load_task_id);

                vm.Print();
                // Both print methods count a print, which gives print_count 2.
                vm.PrintByCustom();
                Assert.Contains("id=ZC26050001", Printed("LoadTaskPrint").Single());
                Assert.Contains("partner_name=城东大药房", Printed("LoadTaskPrintItem").Single());
                Assert.Equal(2, Stored<WmsServer.TaskPrintCount>(x => x.id == "ZC26050001").print_count);

                // 明细 opens the loading-task query plug-in on this task.
                vm.CallOutQueryForm();
                var query = Plugin(shell);
                Assert.Equal("ZC26050001", MainVM(query).Current.load_task_id);
                Assert.Equal("城东大药房", MainVM(query).ItemsVM.Items.Single().partner_name);

                // A task still being loaded is not printed.
                vm.FilterValue = "赵";
                // With "赵" the filter keeps a task still being loaded, so Print writes no new
                // sheet and one file remains.
                vm.Print();
                Assert.Single(Printed("LoadTaskPrint"));
            }
        }

        private static Form Plugin(Shell shell)
        {
            // MDI children come first, then the forms held in tab pages' Tag. Last takes the final
            // form that hosts the query view, and fails if no such form exists.
            var form = shell.Main.MdiChildren.Concat(shell.Main.Controls.OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).Select(p => p.Tag as Form))
                .Last(x => x != null && x.Controls.OfType<LoadingQuery.View>().Any());
            return form;
        }

        private static LoadingQuery.MainVM MainVM(Form form)
        {
            var view = form.Controls.OfType<LoadingQuery.View>().Single();
            // The query view keeps its view model in a non-public "_VM" field.
            return (LoadingQuery.MainVM)typeof(LoadingQuery.View).GetField("_VM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        }

        /// <summary>
        /// The plug-in is opened by "type,assembly" name. Its list is filtered by carrier, both
        /// print commands run, and the arrival entry is saved to the stored task.
        /// </summary>
        [Fact]
        public void The_query_plug_in_lists_and_filters_tasks_prints_and_saves_the_arrival()
        {
            using (var shell = new Shell())
            {
                // ClientView is the form that hosts the plug-in's view.
                var form = shell.OpenScreen("Man.Loading.Query.Main.View,Man.Loading").ClientView;
                var vm = MainVM(form);
                Assert.Equal("装车任务查询", form.Text);
                vm.CommandUnit.CommandList.First(x => x.Text == "刷新").Execute();
                Assert.Equal(2, vm.Items.Count);
                vm.CodeVM.Filter = vm.CodeVM.Filters.Single(x => x.Name == "运输公司");
                vm.CodeVM.FilterValue = "顺达";
                Assert.Equal("ZC26050001", vm.Items.Single().load_task_id);
                // Filtering the tasks also narrows the item rows to the chosen task's one order.
                Assert.Equal("SO26050090", vm.ItemsVM.Items.Single().order_list);

                vm.CommandUnit.CommandList.Single(x => x.Text == "装车表").Execute();
                vm.CommandUnit.CommandList.Single(x => x.Text == "客户统计").Execute();
                Assert.Contains("id=ZC26050001", Printed("LoadTaskPrint").Single());
                Assert.Contains("order_list=SO26050090", Printed("LoadTaskPrintItem").Single());

                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        f.Controls.Find("tbArrivedTmp", true)[0].Text = "7.5";
                        ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                    };
                    vm.CommandUnit.CommandList.Single(x => x.Text == "录入到达情况").Execute();
                }
                var task = Stored<LoadingTask>(x => x.load_task_id == "ZC26050001");
                Assert.Equal(7.5m, task.arrived_tmp);
                // Saving the arrival also stamps arrived_at.
                Assert.NotNull(task.arrived_at);
            }
        }

        /// <summary>
        /// A driver is found by key. Its phone and lines are edited through two nested modal
        /// windows, and a cancelled edit then leaves the stored phone unchanged.
        /// </summary>
        [Fact]
        public void Drivers_are_found_by_key_and_edited_with_their_lines()
        {
            using (var shell = new Shell())
            {
                var vm = ((DriverListView)shell.OpenScreen("WMS.Man.Doc.DriverListView")).ViewModel;
                vm.key = "城西";
                vm.Refresh(vm.key);
                Assert.Equal("李师傅", vm.MainList.Single().name);

                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        f.Controls.Find("tbTel", true)[0].Text = "13911112222";
                        // 线路: the driver's line is offered checked; the other one is checked too.
                        using (var lines = new Dialogs(DialogResult.OK))
                        {
                            lines.OnShown = g =>
                            {
                                // The line window's rows are read from its binding source, where
                                // is_selected marks the checked lines.
                                var rows = ((SelectLineView)g.Controls.Find("SelectLineView", true)[0]).bsMain.Cast<Line>().ToList();
                                Assert.True(rows.Single(x => x.id == "城西线").is_selected);
                                rows.Single(x => x.id == "城东线").is_selected = true;
                            };
                            ((Button)f.Controls.Find("btnLines", true)[0]).PerformClick();
                        }
                    };
                    vm.EditCurrent();
                }
                var stored = Stored<Driver>(x => x.id == 2);
                Assert.Equal("13911112222", stored.tel);
                // Both checked lines are stored on the driver as one comma-separated value.
                Assert.Equal("城东线,城西线", stored.line_name);
                Assert.Equal("城东线,城西线", vm.Current.line_name);

                // Cancelled, nothing changes.
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    // A Cancel answer throws away the phone typed in the window.
                    d.OnShown = f => f.Controls.Find("tbTel", true)[0].Text = "0";
                    vm.EditCurrent();
                }
                Assert.Equal("13911112222", Stored<Driver>(x => x.id == 2).tel);
            }
        }
    }
}
