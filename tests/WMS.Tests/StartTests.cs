/*
 * Drives the client's start-up and background jobs end to end against the server store held by the
 * StandIn fixture, largely through reflection on non-public members and through the Dialogs
 * helper, which records and answers message boxes. RunProgram empties the store's update packs and
 * invokes the internal Program.Main on the test thread. A WinForms timer ticking inside Main's own
 * message loop then inspects and closes the target window. Printed reads the text files that
 * printing writes under the program's printed folder, filtered by write time, so print tests check
 * output files rather than printers. Several tests restore what they change (the workstation
 * config file, the store's menu items and update packs) in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Smart.Data.WMS;
using AppContext = Smart.Data.WMS.AppContext;
using WMS.Man;
using Xunit;

namespace WMS.Tests
{
    /// <summary>A screen for the menu-opening test (a "Type,Assembly" ModuleId).</summary>
    public class ProbeView : FormView
    {
    }

    /// <summary>
    /// The program's start and its background jobs (019): Program.Main against the stand-in, the
    /// menu behind the licence check, the wall board, automatic list printing, PDF printing and
    /// self-update.
    /// </summary>
    [Collection("server")]
    public class StartTests
    {
        /// <summary>
        /// One instance is shared by every class in the "server" xUnit collection, so an entry
        /// added to Server.Store stays visible to later tests unless it is removed, as the probe
        /// menu item test does in its finally.
        /// </summary>
        private readonly StandIn _standIn;

        public StartTests(StandIn standIn)
        {
            _standIn = standIn;
            // xUnit builds a new instance of the class for each test, so PrepareFolder runs before
            // every test.
            Shell.PrepareFolder();
        }

        /// <summary>
        /// Runs Program.Main with the stand-in holding no newer update pack; the login dialog is
        /// filled with admin's code and password, message boxes are answered, and the first window
        /// of type TWindow is handed to seen once ready(window) holds, then closed.
        /// </summary>
        private List<string> RunProgram<TWindow>(Func<TWindow, bool> ready, Action<TWindow> seen) where TWindow : Form
        {
            // Forces a full collection and waits for finalizers, so objects left by earlier tests
            // are finalized before Main starts rather than during it.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The store's update list is emptied in place and its entries kept in saved, so Main
            // finds no pack to install; the finally puts them back even when an assert throws.
            var packs = _standIn.Server.Store.All<WmsServer.AppUpdate>();
            var saved = packs.ToList();
            packs.Clear();
            var shown = false;
            try
            {
                using (var d = new Dialogs(DialogResult.OK))
                using (var t = new Timer { Interval = 100 })
                {
                    // Every dialog that Dialogs reports as shown passes through Fill, which acts
                    // only on the login form.
                    d.OnShown = f => Fill(f, "admin", "123456");
                    // A System.Windows.Forms.Timer ticks on the UI thread, so this handler runs
                    // inside the message loop that Main starts and can touch forms directly; it
                    // polls every 100 ms until a visible TWindow passes ready.
                    t.Tick += (s, e) =>
                    {
                        var w = Application.OpenForms.OfType<TWindow>().FirstOrDefault(x => x.Visible);
                        if (w == null || !ready(w)) return;
                        // The timer stops before seen runs, so no later tick can call seen a
                        // second time.
                        t.Stop();
                        seen(w);
                        shown = true;
                        // Invoke below blocks until Main returns, so closing the window here is
                        // what ends the run.
                        w.Close();
                    };
                    t.Start();
                    // Program and its Main are not public, hence the NonPublic | Static lookup;
                    // Main gets an empty argument array.
                    var main = typeof(Main).Assembly.GetType("WMS.Man.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                    main.Invoke(null, new object[] { new string[0] });
                    // On failure the message lists every dialog text recorded, joined by " | ",
                    // which shows where the start stopped.
                    Assert.True(shown, "没有出现窗口 " + typeof(TWindow).Name + ": " + string.Join(" | ", d.Shown));
                    return d.Shown;
                }
            }
            finally
            {
                packs.AddRange(saved);
            }
        }

        /// <summary>
        /// Fills the login dialog as a user would and presses 登录.
        /// </summary>
        private static void Fill(Form f, string code, string password)
        {
            // Any other form is left for the Dialogs answers; Controls.Find searches nested
            // containers, and [0] throws if the login form has no control of that name.
            if (!(f is Sys.Login.View.FrmLogin)) return;
            f.Controls.Find("txtCode", true)[0].Text = code;
            f.Controls.Find("txtPassword", true)[0].Text = password;
            ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
        }

        /// <summary>
        /// Returns the UTF-8 text of each file under BaseDirectory/printed named "*-{template}.txt"
        /// and written no earlier than one second before since. A missing folder gives an empty
        /// array rather than an exception. For example, template "Order" matches "x-Order.txt" but
        /// not "x-OrderB.txt".
        /// </summary>
        private static string[] Printed(DateTime since, string template)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            if (!Directory.Exists(dir)) return new string[0];
            return Directory.GetFiles(dir, "*-" + template + ".txt").Where(x => File.GetLastWriteTime(x) >= since.AddSeconds(-1))
                .Select(x => File.ReadAllText(x, Encoding.UTF8)).ToArray();
        }

        [Fact]
        public void The_start_signs_in_and_reaches_the_main_window_with_the_users_menu()
        {
            // Starts from default configs, so settings changed by earlier tests, such as the
            // board-only flags, do not steer this start.
            Shell.ResetConfigs();
            string title = null;
            string[] menu = null;
            string ver = null;
            // ready is always true, so the first visible Main window is inspected at once.
            var shown = RunProgram<Main>(w => true, w =>
            {
                title = w.Text;
                var strip = w.MainMenuStrip;
                // Flattens the menu into top-level texts plus "Top/Child" paths, one level deep; a
                // top item A with children B and C gives "A", "A/B" and "A/C". The cast throws if
                // the strip holds an item that is not a ToolStripMenuItem.
                menu = strip.Items.Cast<ToolStripMenuItem>().SelectMany(x => new[] { x.Text }.Concat(x.DropDownItems.Cast<ToolStripItem>().Select(i => x.Text + "/" + i.Text))).ToArray();
                // Single throws unless exactly one StatusStrip is a direct child of the window;
                // sl_ver is the item holding the version text.
                ver = w.Controls.OfType<StatusStrip>().Single().Items["sl_ver"].Text;
            });

            // The licence service refuses: the start says so and goes on.
            Assert.Contains(shown, x => x.Contains("程序退出，请联系开发商"));
            Assert.Equal("管理员", AppContext.Instans.CurrentUser.name);
            Assert.Contains("华东医药", title);
            Assert.Contains(AppState.BinVer, title);
            // The menu is checked both ways: one path must be present and another absent.
            Assert.Contains("查询/上架查询", menu);
            Assert.DoesNotContain("系统/RF收货", menu);
            Assert.Contains("系统版本:2.0.0", ver);
            // After the start, the report template fmt/Order.frx exists relative to the current
            // directory.
            Assert.True(File.Exists(Path.Combine("fmt", "Order.frx")));
            // Signing in writes a log line to the server that names the user.
            Assert.Contains(_standIn.Server.Store.All<WmsServer.LogLine>(), x => x.msg.Contains("User:管理员"));
        }

        [Fact]
        public void The_workstation_settings_are_saved_only_when_confirmed()
        {
            // MatConfigDAL keeps the workstation config in the file at FilePath; its text is saved
            // here and written back in finally, so the test leaves the file as it found it.
            var dal = Smart.Data.WMS.Context.MatConfigDAL.Instans;
            var before = File.ReadAllText(dal.FilePath);
            try
            {
                var cfg = dal.GetConfig();
                // The change lives only in the in-memory copy until Config returns true.
                cfg.MatName = "复核台3";
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    // With every dialog answered Cancel, Config returns false, and the reloaded
                    // config below still has no MatName, so cancelling writes nothing.
                    Assert.False(WMS.Man.Config.FrmMatConfig.Config(cfg));
                    Assert.Contains(d.Shown, x => x.StartsWith("本机配置"));
                }
                Assert.Null(dal.GetConfig().MatName);
                using (new Dialogs(DialogResult.OK))
                    Assert.True(WMS.Man.Config.FrmMatConfig.Config(cfg));
                Assert.Equal("复核台3", dal.GetConfig().MatName);
                // Saving keeps the Url the shell configured alongside the new name.
                Assert.Equal(Shell.Url, dal.GetConfig().Url);
            }
            finally
            {
                File.WriteAllText(dal.FilePath, before);
            }
        }

        [Fact]
        public void A_wrong_password_is_refused_at_sign_in()
        {
            // The login stays open after the refusal (its answer None); the user then cancels it.
            using (var d = new Dialogs(DialogResult.None, DialogResult.OK))
            {
                // The handler only queues work with BeginInvoke, so Fill runs once the form's
                // message loop pumps it; the wrong password is refused, then DialogResult Cancel
                // closes the form.
                d.OnShown = f =>
                {
                    if (f is Sys.Login.View.FrmLogin)
                        f.BeginInvoke((Action)(() => { Fill(f, "zhang", "wrong"); f.DialogResult = DialogResult.Cancel; }));
                };
                // Assert.Throws demands exactly Exception, not a subclass; its message is compared
                // below, and the refusal must also have been shown as a dialog.
                var ex = Assert.Throws<Exception>(() => Sys.Login.View.FrmLogin.Login("WMS"));
                Assert.Equal("用户验证失败!", ex.Message);
                Assert.Contains(d.Shown, x => x.Contains("用户验证失败"));
            }
        }

        [Fact]
        public void A_menu_click_is_refused_by_the_expired_licence()
        {
            using (var shell = new Shell())
            using (var d = new Dialogs(DialogResult.OK))
            {
                // The item is found by its screen's type name; the click goes through the licence
                // check and is refused, so no MDI child and no tab appear.
                shell.MenuItem("WMS.Man.InvInQueryView").PerformClick();
                Assert.Contains(d.Shown, x => x.Contains("试用期已到"));
                Assert.Empty(shell.Main.MdiChildren);
                Assert.Equal(0, shell.Main.Controls.OfType<TabControl>().Single().TabPages.Count);
            }
        }

        [Fact]
        public void A_screen_opens_from_its_menu_item_in_a_tab_once_and_its_use_is_logged()
        {
            // ModuleId in "Type,Assembly" form points at ProbeView in this test assembly, and
            // Param is what the opened view must expose.
            var probe = new WmsServer.MenuItem { tree_id = -3, Id = 99, ParentId = 10, Name = "探针窗体", Note = string.Empty, Sort = 9, ModuleId = "WMS.Tests.ProbeView,WMS.Tests", Param = "p1" };
            _standIn.Server.Store.All<WmsServer.MenuItem>().Add(probe);
            try
            {
                using (var shell = new Shell())
                {
                    var view = shell.OpenScreen(probe.ModuleId);
                    Assert.IsType<ProbeView>(view);
                    Assert.Equal("探针窗体", view.Text);
                    Assert.Equal("p1", view.Param);
                    // TopLevel false means the form is hosted inside a tab rather than as a window
                    // of its own.
                    Assert.False(view.ClientView.TopLevel);
                    // Opening the screen records a use action under its name in the server's user
                    // log.
                    Assert.Contains(_standIn.Server.Store.All<UserLogDTO>(), x => x.res_name == "探针窗体" && x.action_name == "使用");

                    // The same menu item again shows the open tab instead of a second one.
                    var tabs = shell.Main.Controls.OfType<TabControl>().Single();
                    Assert.Same(view, shell.OpenScreen(probe.ModuleId));
                    Assert.Equal(1, tabs.TabPages.Count);

                    // A click on the first tab's header brings it back to the front.
                    shell.Main.Show();
                    // Opening a second screen selects its tab, so tab 0 is no longer selected and
                    // the click below must change the selection.
                    shell.OpenScreen("WMS.Man.Doc.DriverListView");
                    var r = tabs.GetTabRect(0);
                    // The click point is one third across and halfway down tab 0's rectangle,
                    // packed into lParam with y in the high word and x in the low word. A rect at
                    // X=2, Y=2, width 90, height 20 gives y=12, x=32 and lParam 12<<16 | 32 =
                    // 786464.
                    var at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 3));
                    // WndProc is protected, so reflection feeds it the messages directly; 0x201
                    // and 0x202 are the Win32 left-button down and up messages, and wParam 1 marks
                    // the left button as held during the down.
                    var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
                    wndProc.Invoke(tabs, new object[] { Message.Create(tabs.Handle, 0x201, (IntPtr)1, at) });
                    wndProc.Invoke(tabs, new object[] { Message.Create(tabs.Handle, 0x202, IntPtr.Zero, at) });
                    Assert.Equal(0, tabs.SelectedIndex);

                    // Another screen may open only what the user's menu holds.
                    var ex = Assert.Throws<Exception>(() => shell.Main.CallByParam("WMS.Man.NoSuchView", string.Empty, new Dictionary<string, object>(), view.ClientView));
                    Assert.Contains("未找到相关窗体", ex.Message);
                }
            }
            finally
            {
                // Removing the probe in finally keeps it out of the shared store even when an
                // assert above fails.
                _standIn.Server.Store.All<WmsServer.MenuItem>().Remove(probe);
            }
        }

        [Fact]
        public void A_board_only_workstation_signs_in_its_board_user_and_shows_the_board_with_the_servers_rows()
        {
            // Resets first so only the two board flags differ from the defaults; they are set on
            // the live MatConfig that Main reads.
            Shell.ResetConfigs();
            var mat = AppContext.Instans.Configs.MatConfig;
            mat.IsOnlyKanban = true;
            mat.IsOnlyKanbanUS = "kanban";
            var labels = new string[0];
            // Reads the Text of each direct child of tableLayoutPanel1, the board's labels.
            Func<Form, string[]> texts = w => w.Controls.Find("tableLayoutPanel1", true)[0].Controls.Cast<Control>().Select(x => x.Text).ToArray();
            // ready waits for a named label because the board fills its labels from the server
            // after it is shown; seen then takes the label texts in that state.
            RunProgram<WMS.Man.Kanban.FrmKanban>(w => texts(w).Contains("整件区"), w => labels = texts(w));

            // The current user is the one named by IsOnlyKanbanUS, not the one Fill would enter at
            // a login dialog.
            Assert.Equal("看板", AppContext.Instans.CurrentUser.name);
            Assert.Contains("上架", labels);
            Assert.Contains("93", labels);
            Assert.Contains("3800", labels);
        }

        [Fact]
        public void The_loading_board_shows_the_servers_loading_lines()
        {
            using (new Shell())
            using (var board = new WMS.Man.Kanban.FrmKBLoading())
            {
                board.Show();
                var grid = (DataGridView)board.Controls.Find("dgvLines", true)[0];
                // Shell.Wait polls until the grid holds the server's two loading lines.
                Assert.True(Shell.Wait(() => grid.Rows.Count == 2));
                // Cells are compared by FormattedValue, the text the grid displays.
                Assert.Equal("城东线", grid.Rows[0].Cells[0].FormattedValue);
                Assert.Equal("35", grid.Rows[0].Cells[1].FormattedValue);
                Assert.Equal("城西线", grid.Rows[1].Cells[0].FormattedValue);
            }
        }

        [Fact]
        public void Auto_print_prints_a_cached_list_and_its_inspection_images_to_the_owners_printers()
        {
            using (new Shell())
            {
                var mat = AppContext.Instans.Configs.MatConfig;
                // Both settings are set on the live config before Start, so the helper's polling
                // sees them.
                mat.MonRSZFCLListPrint = true;
                mat.PickRsz = "1";
                // since is taken before Start, so the files printed in this run pass Printed's
                // time filter.
                var since = DateTime.Now;
                var auto = WMS.Man.Print.FCLAutoPrint.Instans;
                auto.Start();
                try
                {
                    // The helper's private _Timer is shortened to 100 ms by reflection, so its
                    // polling comes round quickly within the wait.
                    var timer = (Timer)typeof(WMS.Man.Print.FCLAutoPrint).GetField("_Timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(auto);
                    timer.Interval = 100;
                    // Only the image file is waited for; the list file is read afterwards with
                    // Single, so it must exist by then.
                    Assert.True(Shell.Wait(() => Printed(since, "药检报告图片").Length > 0));
                }
                finally
                {
                    // Stop runs in finally, so the helper does not keep printing into later tests.
                    auto.Stop();
                }
                // Single demands exactly one list file and one image file since since, so a second
                // print of either fails the test.
                var list = Printed(since, "Order").Single();
                Assert.Contains("printer: 随货同行单打印机", list);
                Assert.Contains("code=SO20260001", list);
                var pics = Printed(since, "药检报告图片").Single();
                Assert.Contains("printer: 质检报告打印机", pics);
                Assert.Contains("阿莫西林胶囊-质检报告.jpg", pics);
                Assert.DoesNotContain("封面", pics);
                // Printing leaves the server's FCLCache list empty.
                Assert.Empty(_standIn.Server.Store.All<FCLCache>());
            }
        }

        [Fact]
        public void Pdf_print_downloads_the_invoices_runs_PDFP_and_the_start_clears_them()
        {
            // since is taken before Print, so the file written for this invoice passes Printed's
            // filter.
            var since = DateTime.Now;
            var server = new WMS.Man.PdfPrint.PdfPrintServer();
            // The download lands in pdfs under the URL's last path segment, and Printed finds the
            // print record by that name without its extension.
            server.Print("发票打印机", new[] { "http://invoice.local/group1/M00/inv-20260001.pdf" });

            Assert.True(File.Exists(Path.Combine("pdfs", "inv-20260001.pdf")));
            var printed = Printed(since, "inv-20260001").Single();
            Assert.Contains("printer: 发票打印机", printed);
            Assert.Contains("pages: 1", printed);
            // Clear empties the pdfs folder.
            server.Clear();
            Assert.Empty(Directory.GetFiles("pdfs"));
        }

        [Fact]
        public void Self_update_writes_the_newer_pack_beside_the_program_and_starts_Update_exe()
        {
            // The pack and log paths sit beside the program; both are deleted first, so the checks
            // below see only this run's files.
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            var pack = Path.Combine(dir, "WMS.Man.2.1.zip");
            var log = Path.Combine(dir, "update.log");
            File.Delete(pack);
            File.Delete(log);
            string asked = null;
            // The store gains a pack with ver 2.1.0, newer than the 2.0.0 that GetCurrent reports
            // below.
            _standIn.Server.Store.All<WmsServer.AppUpdate>().Add(new WmsServer.AppUpdate { app = "WMS.Man", id = "WMS.Man", name = "WMS.Man.2.1.zip", ver = "2.1.0", note = "修正装车打印", date = "2026-12-01", is_self_extract = true, content = "PK update pack 2.1.0" });
            // The callback receives the question text and returns true, which answers it yes;
            // asked keeps the text for the check below.
            var u = new Sys.Update.UpdateBLL(s => { asked = s; return true; });
            Assert.Equal("2.0.0", u.GetCurrent().ver);
            u.Execute("WMS.Man");

            // The log naming the pack is the sign checked that the started updater ran; the wait
            // gets 30 as its limit.
            Assert.True(Shell.Wait(() => File.Exists(log) && File.ReadAllText(log).Contains("WMS.Man.2.1.zip"), 30));
            Assert.Contains("版本2.1.0", asked);
            // The pack's content string is written to disk unchanged.
            Assert.Equal("PK update pack 2.1.0", File.ReadAllText(pack));
        }
    }
}
