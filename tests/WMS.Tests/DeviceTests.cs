/*
 * UI tests that open the device screens inside a Shell and drive them as a user would: they click
 * tool-strip items, set text boxes, move the current row, and answer message boxes in order
 * through Dialogs. The StandIn collection fixture supplies a running WmsServer, whose Store the
 * screens read and write. The constructor reloads the data file's records of the five record types
 * the screens touch into that shared store, so one test's changes to them do not carry into the
 * next. Assertions check both the screens' binding sources and the store itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;

namespace WMS.Tests
{
    /// <summary>
    /// The device screens of the menu group 设备, opened through Main: the conveyor's totes and
    /// ports (CVRView), the ERP post errors (PostErrorView) and the high-bay store's tasks
    /// (ASRS.TaskView, JSON through CallFun). Each test starts from the data file's records.
    /// </summary>
    [Collection("server")]
    public class DeviceTests
    {
        /// <summary>
        /// The store the server answers from; tests edit it directly to play another workstation.
        /// </summary>
        private readonly WmsServer.Store _store;

        public DeviceTests(StandIn standIn)
        {
            _store = standIn.Server.Store;
            // A second Store loads the data file with the same assemblies. Only its lists are
            // copied over; the store the server holds is kept.
            var fresh = new WmsServer.Store();
            fresh.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServer.data.xml"), typeof(WmsServer.Server).Assembly,
                typeof(Service).Assembly, typeof(Calmerio.Model.UpdatePack).Assembly, typeof(WMS.ASRS.Task).Assembly);
            Fresh<PPALQuery>(fresh);
            Fresh<PCVRQuery>(fresh);
            Fresh<PostErrorServicePostErrorItem>(fresh);
            Fresh<WMS.ASRS.Task>(fresh);
            Fresh<WMS.ASRS.TaskLog>(fresh);
        }

        /// <summary>
        /// Clears and refills each list in place instead of replacing it, so the server's store
        /// keeps the same list instance.
        /// </summary>
        private void Fresh<T>(WmsServer.Store fresh)
        {
            _store.All<T>().Clear();
            _store.All<T>().AddRange(fresh.All<T>());
        }

        /// <summary>
        /// Opens the screen in the shown main window, as a user has it.
        /// </summary>
        private static IBaseFormView Open(Shell shell, string moduleId)
        {
            shell.Main.Show();
            return shell.OpenScreen(moduleId);
        }

        private static T Find<T>(IBaseFormView view, string name) where T : System.Windows.Forms.Control
        {
            // Single fails when the name is missing or appears on more than one control.
            return (T)view.ClientView.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the tool-strip button of that name or text.</summary>
        private static void Click(IBaseFormView view, string button)
        {
            // Searches both tool strips and matches by Name or Text, since the conveyor screen's
            // buttons are found by name and the ASRS screen's by text. Single throws when none or
            // several match.
            var item = view.ClientView.Controls.Find("tsMain", true).Concat(view.ClientView.Controls.Find("tsCommands", true))
                .Cast<ToolStrip>().SelectMany(x => x.Items.Cast<ToolStripItem>()).Single(x => x.Name == button || x.Text == button);
            // Fails at a disabled button itself, rather than at a later assertion.
            Assert.True(item.Enabled, button + " 不可用");
            item.PerformClick();
        }

        private static string[] Column(IBaseFormView view, string bs, Func<PPALQuery, string> f)
        {
            // Reads a public BindingSource field of the client view by reflection, by its name,
            // and projects each PPALQuery row.
            return ((BindingSource)view.ClientView.GetType().GetField(bs).GetValue(view.ClientView)).Cast<PPALQuery>().Select(f).ToArray();
        }

        private static void Select(BindingSource bs, Func<object, bool> row)
        {
            // Moves the current row to the first item that matches; First throws when none does.
            bs.Position = bs.IndexOf(bs.Cast<object>().First(row));
        }

        private static Action<Form> Type(string text)
        {
            // The handler fills the input box's text when that box appears and leaves every other
            // form alone.
            return f => { if (f is Calmerio.Win.InputTextMessageBox) f.Controls.Find("txtInput", true)[0].Text = text; };
        }

        // Conveyor totes

        [Fact]
        public void The_conveyor_screen_lists_the_totes_of_the_query_by_status_and_the_ports()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell, "WMS.Man.CVRView");
                Click(view, "tsbRefresh");
                // One query is split by status into three lists, while the port grid holds all
                // five ports.
                Assert.Equal(new[] { "ZX0001", "ZZ0001", "ZZ0002" }, Column(view, "bsWait", x => x.PALID));
                Assert.Equal(new[] { "ZZ0003" }, Column(view, "bsPicking", x => x.PALID));
                Assert.Equal(new[] { "ZZ0004", "ZZ0005" }, Column(view, "bsPicked", x => x.PALID));
                Assert.Equal(5, ((CVRView)view).bsCVR.Count);

                // The tote box takes a prefix; the task box an exact task.
                Find<TextBox>(view, "tbPAL").Text = "ZZ";
                Find<TextBox>(view, "tbTask").Text = "PK260101";
                Click(view, "tsbRefresh");
                Assert.Empty(Column(view, "bsWait", x => x.PALID));
                Assert.Equal(new[] { "ZZ0003" }, Column(view, "bsPicking", x => x.PALID));
                Assert.Equal(new[] { "ZZ0004" }, Column(view, "bsPicked", x => x.PALID));
            }
        }

        [Fact]
        public void A_port_lets_its_task_out_only_forced_while_a_tote_is_picked_and_never_while_the_port_is_busy()
        {
            using (var shell = new Shell())
            {
                var view = (CVRView)Open(shell, "WMS.Man.CVRView");
                Click(view, "tsbRefresh");
                Select(view.bsCVR, x => ((PCVRQuery)x).port == "P01");
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    // The first answer confirms the shift. Since a tote of the task is being
                    // picked, the second message refuses all but a forced shift, and the port
                    // keeps its task.
                    Click(view, "tsbShift");
                    Assert.Contains("确认将P01弹出口弹出当前任务PK260101", d.Shown[0]);
                    Assert.Contains("只能强制弹出", d.Shown[1]);
                }
                Assert.Equal("PK260101", _store.All<PCVRQuery>().Single(x => x.port == "P01").pick_task_id);

                Select(view.bsCVR, x => ((PCVRQuery)x).port == "P01");
                using (var d = new Dialogs(DialogResult.Yes))
                    Click(view, "tsbForceShift");
                Assert.Null(_store.All<PCVRQuery>().Single(x => x.port == "P01").pick_task_id);
                Assert.Null(_store.All<PPALQuery>().Single(x => x.PALID == "ZZ0003").port);

                // A port with a status (满箱) is left alone without asking.
                Select(view.bsCVR, x => ((PCVRQuery)x).port == "P03");
                using (var d = new Dialogs(DialogResult.Yes))
                {
                    Click(view, "tsbShift");
                    Assert.Empty(d.Shown);
                }
                Assert.Equal("PK260103", _store.All<PCVRQuery>().Single(x => x.port == "P03").pick_task_id);
            }
        }

        [Fact]
        public void The_conveyor_resets_only_after_the_config_password()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell, "WMS.Man.CVRView");
                // After a wrong password only the input box is shown, and the tote keeps status 1.
                using (var d = new Dialogs(DialogResult.OK) { OnShown = Type("wrong") })
                {
                    Click(view, "tsbReset");
                    Assert.Single(d.Shown);
                }
                Assert.Equal(1, _store.All<PPALQuery>().Single(x => x.PALID == "ZZ0003").status_id);

                // The right password resets every tote to status 0 without a task and clears each
                // port's task. The wait list then holds all six totes.
                using (var d = new Dialogs(DialogResult.OK) { OnShown = Type("cfg8866") })
                {
                    Click(view, "tsbReset");
                    Assert.Contains("复位成功", d.Shown[1]);
                }
                Assert.All(_store.All<PPALQuery>(), x => Assert.True(x.status_id == 0 && x.pick_task_id == null));
                Assert.All(_store.All<PCVRQuery>(), x => Assert.Null(x.pick_task_id));
                Assert.Equal(6, Column(view, "bsWait", x => x.PALID).Length);
            }
        }

        [Fact]
        public void Tote_labels_print_for_a_prefix_and_an_unknown_prefix_is_told()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell, "WMS.Man.CVRView");
                // Printing writes one file per job into a printed folder beside the program. The
                // count taken first lets the test check that exactly one new file appears.
                var printed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
                var before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
                using (var d = new Dialogs(DialogResult.OK, DialogResult.Yes) { OnShown = Type("ZZ") })
                {
                    Click(view, "tsbTagPrint");
                    // Answers OK to the prefix box and Yes to the question that reports five
                    // totes.
                    Assert.Contains("总数:5", d.Shown[1]);
                }
                var file = Directory.GetFiles(printed).OrderBy(File.GetLastWriteTime).Last();
                Assert.Equal(before + 1, Directory.GetFiles(printed).Length);
                var text = File.ReadAllText(file);
                Assert.Contains("template: PALTag.frx", text);
                Assert.Contains("data: PALTag", text);
                // The label data has one line per tote, so five lines carry PALID=ZZ.
                Assert.Equal(5, text.Split('\n').Count(x => x.Contains("PALID=ZZ")));

                // A prefix that matches no tote is reported, and no file is written.
                using (var d = new Dialogs(DialogResult.OK) { OnShown = Type("QQ") })
                {
                    Click(view, "tsbTagPrint");
                    Assert.Contains("未找到相关周转箱信息", d.Shown[1]);
                }
                Assert.Equal(before + 1, Directory.GetFiles(printed).Length);
            }
        }

        // Post errors

        [Fact]
        public void A_post_error_reset_leaves_the_list_and_one_reset_elsewhere_stays_with_the_servers_message()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell, "WMS.Man.PostErrorView");
                var bs = Find<DataGridView>(view, "dgvMain").DataSource as BindingSource;
                Click(view, "tsbRefresh");
                Assert.Equal(new[] { "SO20261201", "PO20261202" }, bs.Cast<PostErrorServicePostErrorItem>().Select(x => x.code));

                Select(bs, x => ((PostErrorServicePostErrorItem)x).code == "SO20261201");
                // Repost sets reset_type_id 1 on E1 and drops that row from the list without a
                // refresh.
                Click(view, "tsbRepost");
                Assert.Equal(1, _store.All<PostErrorServicePostErrorItem>().Single(x => x.id == "E1").reset_type_id);
                Assert.Equal(new[] { "PO20261202" }, bs.Cast<PostErrorServicePostErrorItem>().Select(x => x.code));

                // Handled meanwhile at another workstation: the server refuses, the row stays.
                _store.All<PostErrorServicePostErrorItem>().Single(x => x.id == "E2").reset_type_id = 2;
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Click(view, "tsbHandled");
                    Assert.Contains("已处理", d.Shown.Single());
                }
                // The row stays until the next refresh, which drops it because of the server's
                // state.
                Assert.Equal(1, bs.Count);
                Click(view, "tsbRefresh");
                Assert.Equal(0, bs.Count);
            }
        }

        // ASRS tasks

        /// <summary>Opens the task screen and lists all tasks of December 2026 in every status.</summary>
        private static IBaseFormView OpenTasks(Shell shell, int status = -100)
        {
            var view = Open(shell, "WMS.Man.ASRS.TaskView");
            Find<DateTimePicker>(view, "dtpMin").Value = new DateTime(2026, 12, 1);
            Find<DateTimePicker>(view, "dtpMax").Value = new DateTime(2026, 12, 31);
            // The status values come from the test data: -100 lists every status and -2 the active
            // ones, as the tests below show.
            Find<ComboBox>(view, "cbStatus").SelectedValue = status;
            Click(view, "刷新");
            return view;
        }

        private static WMS.ASRS.Task[] Tasks(IBaseFormView view)
        {
            // The browse view's bsItems holds the tasks that are listed.
            return ((BaseViews.AbstractBrowseView)view).bsItems.Cast<WMS.ASRS.Task>().ToArray();
        }

        [Fact]
        public void The_ASRS_screen_opens_showing_and_using_the_active_status_of_its_view_model()
        {
            using (var shell = new Shell())
            {
                var status = Find<ComboBox>(Open(shell, "WMS.Man.ASRS.TaskView"), "cbStatus");
                var query = (WMS.ASRS.TaskQuery)((BindingSource)status.DataBindings[0].DataSource).Current;
                // The combo box is read after a Shell.Wait whose condition is never true, so the
                // check comes after the screen's start-up work.
                Shell.Wait(() => false, 1);
                Assert.Equal("活动", status.Text);
                // The query behind the combo box holds the same -2 that the box shows.
                Assert.Equal(-2, query.check_status_id);
            }
        }

        [Fact]
        public void The_ASRS_screen_lists_the_tasks_of_the_query_and_the_log_of_the_current_one()
        {
            using (var shell = new Shell())
            {
                var view = OpenTasks(shell, -2);
                Assert.Equal(new[] { "AS2612001", "AS2612002", "AS2612003", "AS2612004" }, Tasks(view).Select(x => x.id));

                Find<ComboBox>(view, "cbStatus").SelectedValue = -100;
                Find<ComboBox>(view, "cbDir").SelectedValue = -1;
                Click(view, "刷新");
                // With every status and dir -1, the list is AS2612001, AS2612002 and AS2612004.
                Assert.Equal(new[] { "AS2612001", "AS2612002", "AS2612004" }, Tasks(view).Select(x => x.id));

                // The log grid below follows the current task.
                ((BaseViews.AbstractBrowseView)view).bsItems.Position = 2;
                var logs = (BindingSource)Find<SplitContainer>(view, "splMain").Panel2.Controls.OfType<DataGridView>().Single().DataSource;
                Assert.Equal(new[] { "创建", "下发" }, logs.Cast<WMS.ASRS.TaskLog>().Select(x => x.action));
            }
        }

        [Fact]
        public void Selected_outbound_tasks_are_sent_and_others_only_cancelled_each_with_a_log()
        {
            using (var shell = new Shell())
            {
                var view = OpenTasks(shell);
                Click(view, "全选");
                // Select-all ticks three tasks, and AS2612004 is not among them.
                Assert.Equal(new[] { "AS2612001", "AS2612002", "AS2612003" }, Tasks(view).Where(x => x.is_selected).Select(x => x.id));
                using (var d = new Dialogs(DialogResult.Yes))
                {
                    // Of the three selected tasks, the message counts 2 to send. AS2612003 is left
                    // at status 0.
                    Click(view, "下发任务");
                    Assert.Contains("开始执行选中的2条任务", d.Shown.Single());
                }
                var stored = _store.All<WMS.ASRS.Task>();
                Assert.Equal(new[] { 1, 1, 0 }, new[] { "AS2612001", "AS2612002", "AS2612003" }.Select(id => stored.Single(x => x.id == id).status_id));
                Assert.Contains(_store.All<WMS.ASRS.TaskLog>(), x => x.task_id == "AS2612002" && x.action == "下发");
                Assert.Equal("执行中", Tasks(view).Single(x => x.id == "AS2612001").status);

                // Only the inbound task is left to select: it cannot be sent, only cancelled.
                Click(view, "全选");
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Click(view, "下发任务");
                    Assert.Contains("只有出库任务类型才能下发", d.Shown.Single());
                }
                using (var d = new Dialogs(DialogResult.Yes))
                    Click(view, "取消任务");
                Assert.Equal("取消", stored.Single(x => x.id == "AS2612003").status);
                Assert.Contains(_store.All<WMS.ASRS.TaskLog>(), x => x.task_id == "AS2612003" && x.action == "取消");
            }
        }

        [Fact]
        public void A_manual_out_of_a_pallet_with_an_open_task_is_created_only_when_the_question_is_agreed()
        {
            using (var shell = new Shell())
            {
                var view = OpenTasks(shell);
                Action<Form> fill = f => { if (f is WMS.Man.Manual.InputView) f.Controls.Find("tbObj", true)[0].Text = "PT00012"; };
                // OK fills the pallet box; No declines the question about the pallet's open task.
                // Nothing is created, and five tasks remain.
                using (var d = new Dialogs(DialogResult.OK, DialogResult.No) { OnShown = fill })
                {
                    Click(view, "手动下架");
                    Assert.Contains("托盘PT00012还有未完成的整件出库任务AS2612002", d.Shown[1]);
                }
                Assert.Equal(5, _store.All<WMS.ASRS.Task>().Count);

                // This time Yes agrees to the question, and the third answer closes the
                // confirmation.
                using (var d = new Dialogs(DialogResult.OK, DialogResult.Yes, DialogResult.OK) { OnShown = fill })
                {
                    Click(view, "手动下架");
                    Assert.Contains("已创建末端出库任务", d.Shown[2]);
                }
                var t = _store.All<WMS.ASRS.Task>().Last();
                // The new task is the last one in the store and carries the pallet from the input
                // box.
                Assert.Equal(new object[] { 29, -1, "PT00012", 0 }, new object[] { t.task_type, t.dir, t.pal_id, t.status_id });
                Assert.Contains(_store.All<WMS.ASRS.TaskLog>(), x => x.task_id == t.id && x.action == "创建");

                // A check without a pallet is refused by the server.
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Click(view, "盘点");
                    Assert.Contains("请输入托盘号", d.Shown[1]);
                }
                Assert.Equal(6, _store.All<WMS.ASRS.Task>().Count);
            }
        }
    }
}
