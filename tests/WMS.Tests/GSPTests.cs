/*
 * xUnit tests in the "server" collection drive the GSP plug-in screens as a user would and check
 * the results in the test server's store, the printed files and an exported file. Each screen is
 * opened through Shell by its type name. The tests press tool-strip buttons only once their
 * commands are enabled, read grid columns as strings, and answer modal dialogs through Dialogs.
 * The mini scanner classes DataService, SaveService and ImageCreator are tested directly. Tests
 * share the server store, the working folder, the offline file MiniScanner_temp.xml and
 * AppContext's URL, so each test that changes one of them puts it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man;
using WMS.Man.MiniScanner;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;
using ReportView = global::Man.GSP.CheckPic.Main.View;
using UpkeepView = global::Man.GSP.Maintain.SelectItems.View;

namespace WMS.Tests
{
    /// <summary>
    /// GSP drug quality upkeep: the plug-in Man.GSP's inspection report screen (batches and their
    /// report images) and upkeep screen (stock items due, the upkeep record, its history), both
    /// opened from the menu, and the mini scanner's frame parser, upload batcher, QR codes and
    /// report (019 MiniScanner, which nothing opens).
    /// </summary>
    [Collection("server")]
    public class GSPTests
    {
        /// <summary>
        /// Module ids are "type, assembly" names, handed to Shell.OpenScreen as the menu does.
        /// </summary>
        private const string CheckPicView = "Man.GSP.CheckPic.Main.View,Man.GSP";
        private const string MaintainView = "Man.GSP.Maintain.SelectItems.View,Man.GSP";
        private readonly StandIn _standIn;

        public GSPTests(StandIn standIn)
        {
            _standIn = standIn;
            // Runs before each test, since xUnit builds a new instance for every test.
            Shell.PrepareFolder();
        }

        /// <summary>
        /// Opens the menu's screen and shows the main window, so the screen lays out its grids and
        /// tool strip; returns the browse view inside it.
        /// </summary>
        private static T Open<T>(Shell shell, string moduleId) where T : Control
        {
            var form = shell.OpenScreen(moduleId);
            shell.Main.Show();
            var view = form.ClientView.Controls.OfType<T>().Single();
            // An empty tool strip means the screen has not finished building, so the view is
            // returned only once some item appears.
            Assert.True(Shell.Wait(() => Tools(view).Any()));
            return view;
        }

        private static IEnumerable<ToolStripItem> Tools(Control view)
        {
            // Only tool strips that are direct children of the view are searched, not nested ones.
            return view.Controls.OfType<ToolStrip>().SelectMany(x => x.Items.Cast<ToolStripItem>());
        }

        /// <summary>
        /// Clicks the tool-strip button once its command is enabled (the buttons follow their
        /// commands when the program is idle).
        /// </summary>
        private static void Click(Control view, string text)
        {
            var b = Tools(view).Single(x => x.Text == text);
            // Raising Idle makes the buttons take up their commands' state at once, and then the
            // test waits for this button, failing with its text.
            Application.RaiseIdle(EventArgs.Empty);
            Assert.True(Shell.Wait(() => b.Enabled, 5), text + " 不可用");
            b.PerformClick();
        }

        private static T Find<T>(Control c, string name) where T : Control
        {
            // Single makes a missing or repeated control name fail the test instead of picking
            // one.
            return (T)c.Controls.Find(name, true).Single();
        }

        private static DataGridView Grid(Control view, string name)
        {
            // null stands for the browse view's main grid; any other name is looked up anywhere in
            // the view.
            return name == null ? ((BaseViews.AbstractBrowseView)view).MainGrid : Find<DataGridView>(view, name);
        }

        private static List<string> Column(DataGridView grid, string field)
        {
            var c = grid.Columns.Cast<DataGridViewColumn>().Single(x => x.DataPropertyName == field);
            // Values come back in row order as strings: Convert.ToString gives "" for null and
            // "True" or "False" for a bool.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[c.Index].Value)).ToList();
        }

        /// <summary>
        /// Picks path in the open or save dialog that open shows, as a user would: types it and
        /// presses the dialog's button. (Mono's dialog opens in the current folder and hangs closing
        /// over images whose thumbnails it is drawing: the file's own folder is made current. It
        /// opens in the folder last picked, and refuses every name while that folder is missing:
        /// the files are picked in one folder that stays.)
        /// </summary>
        private static readonly string PickFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WMS.Tests.files")).FullName;

        /// <summary>
        /// Runs open while a Dialogs scope is active, so the file dialog open shows is filled in by
        /// OnShown instead of waiting for the user.
        /// </summary>
        private static void PickFile(string path, Action open)
        {
            var cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetDirectoryName(path);
            try
            {
                using (var d = new Dialogs(DialogResult.OK))
                {
                    d.OnShown = f =>
                    {
                        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                        // The shown form's private owner field is the FileDialog, and its name box
                        // and OK button are reached by reflection.
                        var owner = f.GetType().GetField("owner", flags).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(owner)).Text = path;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(owner)).PerformClick();
                    };
                    open();
                }
            }
            finally
            {
                // The working folder is put back even when the dialog or the click throws, because
                // later tests resolve relative paths against it.
                Environment.CurrentDirectory = cwd;
            }
        }

        private static string[] Printed(DateTime since, string template)
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            if (!Directory.Exists(dir)) return new string[0];
            // Only "*-template.txt" files written since one second before since are read, which
            // allows for coarse file times: a file stamped 0.5 s before since still counts.
            return Directory.GetFiles(dir, "*-" + template + ".txt").Where(x => File.GetLastWriteTime(x) >= since.AddSeconds(-1))
                .Select(x => File.ReadAllText(x, Encoding.UTF8)).ToArray();
        }

        /// <summary>
        /// Sets a date picker of a query as the user does (the value is written on leaving it).
        /// </summary>
        private static void SetDate(Control query, string name, DateTime value)
        {
            var dtp = Find<DateTimePicker>(query, name);
            dtp.Value = value;
            // The first binding of the picker writes its value at once, without waiting for the
            // picker to lose focus.
            dtp.DataBindings[0].WriteValue();
        }

        [Fact]
        public void Inspection_reports_show_the_batches_of_the_query_and_the_images_of_the_current_batch()
        {
            using (var shell = new Shell())
            {
                var view = Open<ReportView>(shell, CheckPicView);
                var query = view.Controls.Find("tlpQuery", true).Single();
                SetDate(query, "dtp1", new DateTime(2025, 1, 1));
                SetDate(query, "dtp2", new DateTime(2026, 6, 30));
                // The refresh reads both picked dates from the query's bound object.
                Click(view, "刷新");

                var grid = Grid(view, null);
                // Sorted before the comparison, so the test does not depend on the order the
                // server returns.
                Assert.Equal(new[] { "A2601", "B2502", "C2511", "I2603", "V2508" }, Column(grid, "bat_code").OrderBy(x => x));
                // pic_count is read on the row found by bat_code, since the grid's row order is
                // not fixed.
                Assert.Equal("1", Column(grid, "pic_count")[Column(grid, "bat_code").IndexOf("A2601")]);
                var since = DateTime.Now;
                Click(view, "打印");
                // The print makes exactly one file for the 药检报告维护 template, and that file holds
                // V2508.
                Assert.Contains("bat_code=V2508", Printed(since, "药检报告维护").Single());

                // Moving the current cell makes A2601 the current batch, and the file grid reloads
                // for it.
                grid.CurrentCell = grid.Rows[Column(grid, "bat_code").IndexOf("A2601")].Cells["bat_code"];
                Assert.Equal(new[] { "阿莫西林胶囊-A2601.jpg" }, Column(Grid(view, "dgvFiles"), "file_name"));

                // The query's check boxes reach the server: expired batches only, then 中药.
                Find<CheckBox>(query, "checkBox1").Checked = true;
                Click(view, "刷新");
                Assert.Equal(new[] { "B2502" }, Column(grid, "bat_code"));
                Find<CheckBox>(query, "checkBox1").Checked = false;
                Find<CheckBox>(query, "checkBox3").Checked = true;
                Click(view, "刷新");
                Assert.Equal(new[] { "C2511" }, Column(grid, "bat_code"));
                // The file grid follows the new current batch, C2511, which has no images.
                Assert.Empty(Column(Grid(view, "dgvFiles"), "file_name"));
            }
        }

        [Fact]
        public void An_image_uploaded_to_a_batch_is_saved_on_the_server_and_can_be_deleted()
        {
            var file = Path.Combine(PickFolder, "当归-C2511.pdf");
            // Seven bytes, which the asserts on saved.bin.Length below check.
            File.WriteAllBytes(file, new byte[] { 0x25, 0x50, 0x44, 0x46, 1, 2, 3 });
            // A live list of the server's stored files; Count is read before the upload and
            // compared after the delete.
            var files = _standIn.Server.Store.All<CheckPicFile>();
            var before = files.Count;
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open<ReportView>(shell, CheckPicView);
                    var query = view.Controls.Find("tlpQuery", true).Single();
                    SetDate(query, "dtp1", new DateTime(2025, 1, 1));
                    Find<CheckBox>(query, "checkBox3").Checked = true;
                    Click(view, "刷新");
                    Assert.Equal(new[] { "C2511" }, Column(Grid(view, null), "bat_code"));

                    // The click opens the file dialog inside PickFile, which picks the file in
                    // PickFolder.
                    PickFile(file, () => Click(view, "新建 药检报告"));
                    var saved = files.Single(x => x.bat_code == "C2511");
                    Assert.Equal(30001, saved.inv_id);
                    Assert.Equal(7, saved.bin.Length);
                    Assert.Equal(new[] { "当归-C2511.pdf" }, Column(Grid(view, "dgvFiles"), "file_name"));

                    // Yes answers the delete confirmation, and d.Shown keeps its text for the
                    // check below.
                    using (var d = new Dialogs(DialogResult.Yes))
                    {
                        Click(view, "删除 药检报告");
                        Assert.Contains(d.Shown, x => x.Contains("删除药检报告 当归-C2511.pdf"));
                    }
                    Assert.Equal(before, files.Count);
                    Assert.Empty(Column(Grid(view, "dgvFiles"), "file_name"));
                }
            }
            finally
            {
                // Any C2511 file left by a failed step is removed, along with the local file.
                files.RemoveAll(x => x.bat_code == "C2511");
                File.Delete(file);
            }
        }

        /// <summary>
        /// Opens the upkeep screen and lists the stock items due for 常规养护 (90 days).
        /// </summary>
        private static UpkeepView OpenMaintain(Shell shell)
        {
            var view = Open<UpkeepView>(shell, MaintainView);
            Find<ComboBox>(view, "cbMaintainType").SelectedValue = 2;
            Click(view, "刷新");
            return view;
        }

        [Fact]
        public void The_days_box_shows_the_days_of_the_chosen_upkeep_type_that_the_query_uses()
        {
            using (var shell = new Shell())
            {
                var view = Open<UpkeepView>(shell, MaintainView);
                var days = Find<TextBox>(view, "txtDays");
                // The query object behind txtDays's binding, read to check the value that reaches
                // the query rather than only the text.
                var query = (StockItemQuery)((BindingSource)days.DataBindings[0].DataSource).Current;
                // Each pair is type then days; for instance type 3 must set both query.days and
                // the box to 10.
                foreach (var t in new[] { new[] { 2, 90 }, new[] { 3, 10 }, new[] { 1, 30 } })
                {
                    Find<ComboBox>(view, "cbMaintainType").SelectedValue = t[0];
                    Assert.Equal(t[1], query.days);
                    Assert.Equal(t[1].ToString(), days.Text);
                }
            }
        }

        /// <summary>
        /// Ticks the row's check box as a click on it does.
        /// </summary>
        private static void Tick(DataGridView grid, int row)
        {
            grid.CurrentCell = grid.Rows[row].Cells["is_selected"];
            // BeginEdit must succeed, or the cell has no editing state to set.
            Assert.True(grid.BeginEdit(false));
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
            // Marking the cell dirty and then ending the edit writes the tick through to the bound
            // StockItem, which the last line checks.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Assert.True(((StockItem)grid.Rows[row].DataBoundItem).is_selected);
        }

        [Fact]
        public void Upkeep_of_chosen_stock_items_is_saved_with_its_record_and_shown_in_their_history()
        {
            var records = _standIn.Server.Store.All<MaintainItem>();
            var stock = _standIn.Server.Store.All<StockItem>();
            // A copy of the records before the test, used both to find the new record and to
            // remove it afterwards.
            var kept = records.ToList();
            // Every stock item's last upkeep time, kept so that the finally block can undo the
            // save's change.
            var upkept = stock.ToDictionary(x => x, x => x.last_maintain_at);
            try
            {
                using (var shell = new Shell())
                {
                    var view = OpenMaintain(shell);
                    var grid = Grid(view, null);
                    // Only these two batches are due for the type OpenMaintain picks.
                    Assert.Equal(new[] { "A2601", "I2603" }, Column(grid, "bat_code"));
                    // The first item's earlier upkeep shows below it.
                    grid.CurrentCell = grid.Rows[0].Cells["bat_code"];
                    Assert.Equal(new[] { "YH260401001" }, Column(Grid(view, "dgvMaintainItems"), "mid"));

                    // Only the second row, I2603, is ticked, so only it is upkept.
                    Tick(grid, 1);
                    using (var d = new Dialogs(DialogResult.OK))
                    {
                        d.OnShown = f =>
                        {
                            Find<ComboBox>(f, "cbMtd").SelectedValue = 2;
                            Find<ComboBox>(f, "cbQcResult").SelectedValue = 1;
                            Find<ComboBox>(f, "cbDeal").SelectedValue = 1;
                            Find<TextBox>(f, "txtProblem").Text = "包装完好";
                            Find<Button>(f, "btnOK").PerformClick();
                        };
                        Click(view, "养护");
                        // The upkeep form was the only dialog, so no error or confirmation box
                        // came up.
                        Assert.Single(d.Shown);
                    }

                    // Except against the copy yields the single record this save added.
                    var saved = records.Except(kept).Single();
                    Assert.Equal("I2603", saved.bat_code);
                    Assert.Equal("A-02-01", saved.seat_id);
                    Assert.Equal("通风降温", saved.mtd_tx);
                    Assert.Equal("包装完好", saved.problem);
                    Assert.Equal("管理员", saved.checked_by_name);
                    Assert.NotNull(stock.Single(x => x.bat_code == "I2603").last_maintain_at);

                    grid.CurrentCell = grid.Rows[0].Cells["bat_code"];
                    // Moving away and back makes the history grid reload for I2603 and show the
                    // new record.
                    grid.CurrentCell = grid.Rows[1].Cells["bat_code"];
                    Assert.Equal(new[] { saved.mid }, Column(Grid(view, "dgvMaintainItems"), "mid"));
                }
            }
            finally
            {
                // Records are removed and upkeep times restored even when an assert above failed.
                records.RemoveAll(x => !kept.Contains(x));
                foreach (var kv in upkept) kv.Key.last_maintain_at = kv.Value;
            }
        }

        [Fact]
        public void Select_all_and_invert_choose_the_items_that_are_printed_and_the_grid_is_exported()
        {
            using (var shell = new Shell())
            {
                var view = OpenMaintain(shell);
                var grid = Grid(view, null);
                var upkeep = Tools(view).Single(x => x.Text == "养护");
                Application.RaiseIdle(EventArgs.Empty);
                // The upkeep command stays disabled while no row is ticked.
                Assert.False(upkeep.Enabled);

                Click(view, "全选");
                Assert.Equal(new[] { "True", "True" }, Column(grid, "is_selected"));
                Click(view, "反选");
                Assert.Equal(new[] { "False", "False" }, Column(grid, "is_selected"));
                Tick(grid, 0);
                Click(view, "反选");
                // Invert flips each row, so the ticked first row clears and the second is set.
                Assert.Equal(new[] { "False", "True" }, Column(grid, "is_selected"));

                var since = DateTime.Now;
                Click(view, "打印");
                var printed = Printed(since, "养护条目").Single();
                // Only the ticked row, I2603, reaches the printed file.
                Assert.Contains("bat_code=I2603", printed);
                Assert.DoesNotContain("bat_code=A2601", printed);

                var xls = Path.Combine(PickFolder, "养护条目.xls");
                try
                {
                    PickFile(xls, () => Click(view, "导出Excel"));
                    // The export is read as UTF-16; three lines are the header and the two rows,
                    // with I2603 in the second row.
                    var lines = File.ReadAllLines(xls, Encoding.Unicode);
                    Assert.Equal(3, lines.Length);
                    Assert.Contains("养护类型", lines[0]);
                    Assert.Contains("I2603", lines[2]);
                }
                finally
                {
                    File.Delete(xls);
                }
            }
        }

        [Fact]
        public void An_upkeep_record_missing_a_choice_or_with_a_long_note_is_refused_and_cancel_saves_nothing()
        {
            var records = _standIn.Server.Store.All<MaintainItem>();
            var count = records.Count;
            using (var shell = new Shell())
            {
                var view = OpenMaintain(shell);
                Tick(Grid(view, null), 0);
                var shown = new List<string>();
                var stayed = false;
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        Find<ComboBox>(f, "cbMtd").SelectedValue = 1;
                        // SelectedIndex -1 clears the two choices, while cbMtd keeps a value,
                        // which is why mtd must not be named in the error.
                        Find<ComboBox>(f, "cbQcResult").SelectedIndex = -1;
                        Find<ComboBox>(f, "cbDeal").SelectedIndex = -1;
                        // 21 characters, one past the 20 the error names.
                        Find<TextBox>(f, "txtPrecaution").Text = new string('防', 21);
                        // The inner scope answers and records the error box that the refused OK
                        // raises.
                        using (var inner = new Dialogs(DialogResult.OK))
                        {
                            Find<Button>(f, "btnOK").PerformClick();
                            shown.AddRange(inner.Shown);
                        }
                        // A DialogResult still at None after OK means the form refused to close.
                        stayed = f.DialogResult == DialogResult.None;
                        Find<Button>(f, "btnCancel").PerformClick();
                    };
                    Click(view, "养护");
                }
                Assert.True(stayed);
                var error = shown.Single();
                Assert.Contains("precaution的长度不能超过20个字符", error);
                Assert.Contains("qc_result", error);
                Assert.Contains("deal", error);
                Assert.DoesNotContain("mtd", error);
                // The cancelled form left the record count unchanged.
                Assert.Equal(count, records.Count);
            }
        }

        private static byte[] Frame(uint number, uint user, byte station, string code)
        {
            var c = Encoding.ASCII.GetBytes(code);
            // The length byte counts the code plus the 9 bytes of number, user and station;
            // "ABCDE" gives 14, and the whole frame is 10 + 9 + 5 + 2 = 26 bytes.
            var f = new List<byte> { 0xFD, 89, 177, 1, 2, 3, 4, 5, 6, (byte)(c.Length + 9) };
            // BitConverter writes number and user in the machine's byte order.
            f.AddRange(BitConverter.GetBytes(number));
            f.AddRange(BitConverter.GetBytes(user));
            f.Add(station);
            f.AddRange(c);
            f.AddRange(new byte[] { 0xCA, 0xCA });
            return f.ToArray();
        }

        [Fact]
        public void The_scanner_frames_are_read_from_the_buffer_and_answered()
        {
            var ds = new DataService();
            // The two bytes before the first frame are not part of any frame.
            var buffer = new List<byte> { 0x00, 0x13 };
            buffer.AddRange(Frame(513, 3, 1, "6901234567892"));
            buffer.AddRange(Frame(514, 3, 2, "ABCDE"));
            var partial = Frame(515, 1, 1, "12345");
            buffer.AddRange(partial.Take(15));

            // The parser takes complete frames out of the buffer and leaves behind any bytes that
            // do not yet form a frame.
            var items = ds.GetRecItems(buffer).ToList();
            Assert.Equal(new uint[] { 513, 514 }, items.Select(x => x.number));
            Assert.Equal(new[] { "6901234567892", "ABCDE" }, items.Select(x => x.code));
            Assert.Equal(new uint[] { 3, 3 }, items.Select(x => x.user));
            Assert.Equal(new uint[] { 1, 2 }, items.Select(x => x.station));
            // The incomplete frame waits in the buffer for its other bytes.
            Assert.Equal(partial.Take(15), buffer);
            buffer.AddRange(partial.Skip(15));
            Assert.Equal("12345", ds.GetRecItems(buffer).Single().code);
            Assert.Empty(buffer);

            var answer = ds.GetSendItem(items[0]);
            // 22 bytes: 10 header bytes, 9 bytes of number, user and station, and 3 closing bytes.
            Assert.Equal(22, answer.Length);
            Assert.Equal(new byte[] { 0xFD, 76, 177 }, answer.Take(3));
            // The answer's six bytes after the first three are the first six of the scan's mac.
            Assert.Equal(items[0].mac.Take(6), answer.Skip(3).Take(6));
            Assert.Equal(new byte[] { 10 }, answer.Skip(9).Take(1));
            // The answer carries the scan's number, user and station back with the address.
            Assert.Equal(Frame(513, 3, 1, "").Skip(10).Take(9), answer.Skip(10).Take(9));
            Assert.Equal(new byte[] { 0, 0xCA, 0xCA }, answer.Skip(19));

            // A stray start marker is dropped rather than waited on.
            buffer.AddRange(new byte[] { 0xFD, 0x13 });
            buffer.AddRange(Frame(516, 1, 1, "XYZ"));
            Assert.Equal("XYZ", ds.GetRecItems(buffer).Single().code);
        }

        [Fact]
        public void Scans_are_posted_in_batches_and_the_report_sums_them_by_user_and_station()
        {
            // A live list of stored scans; kept is the count and set to compare against and to
            // clean up.
            var scans = _standIn.Server.Store.All<WmsServer.MiniScannerScan>();
            var kept = scans.ToList();
            var messages = new List<string>();
            // The service reports through the context of the window thread it starts on.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var service = new SaveService { ReportProgress = m => { lock (messages) messages.Add(m); } };
            // Any offline file left by an earlier run would be posted at Start and throw off the
            // counts.
            File.Delete("MiniScanner_temp.xml");
            try
            {
                service.Start();
                var at = new DateTime(2026, 3, 5, 8, 0, 0);
                for (var i = 0; i < 12; i++)
                    service.AddItem(new ScanCodeItem { code = "69000000000" + (i % 11), user = 3, station = 1, number = (uint)i, created_at = at.AddSeconds(i) });
                Assert.True(Shell.Wait(() => scans.Count == kept.Count + 12));
                Shell.Wait(() => { lock (messages) return messages.Count(x => x.StartsWith("成功")) == 2; });
                lock (messages)
                    Assert.Equal(new[] { "成功保存到服务器10/10", "成功保存到服务器1/2" }, messages.Where(x => x.StartsWith("成功")));
                // Stop returns true here, and the test requires it.
                Assert.True(service.Stop());

                using (new Shell())
                using (var form = new Form())
                {
                    // The report view is bound to a bare form, since no menu opens it.
                    var view = new DataBrowseView();
                    view.BindForm(form);
                    form.Show();
                    Assert.True(Shell.Wait(() => Tools(view).Any()));
                    var query = view.Controls.Find("tlpQuery", true).Single();
                    SetDate(query, "dtp1", at.Date);
                    SetDate(query, "dtp2", at.Date);
                    Click(view, "刷新");
                    var grid = view.MainGrid;
                    // The report's single row sums all twelve scans of that user and station.
                    Assert.Equal(new[] { "张三" }, Column(grid, "created_by_name"));
                    Assert.Equal(new[] { "拣货" }, Column(grid, "action_type_name"));
                    Assert.Equal(new[] { "11" }, Column(grid, "R2"));
                    Assert.Equal(new[] { "1" }, Column(grid, "R_2"));
                }
            }
            finally
            {
                service.Stop();
                Shell.Wait(() => !service.IsBusy);
                scans.RemoveAll(x => !kept.Contains(x));
            }
        }

        [Fact]
        public void Scans_the_server_did_not_take_are_kept_in_the_offline_file_and_posted_at_the_next_start()
        {
            var scans = _standIn.Server.Store.All<WmsServer.MiniScannerScan>();
            var kept = scans.ToList();
            var messages = new List<string>();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            File.Delete("MiniScanner_temp.xml");
            try
            {
                // An address where nothing listens makes every post fail, so the scans go to the
                // offline file.
                AppContext.Instans.SetUrl("http://localhost:1");
                var offline = new SaveService { ReportProgress = m => { lock (messages) messages.Add(m); } };
                offline.Start();
                offline.AddItem(new ScanCodeItem { code = "6900000000099", user = 1, station = 2 });
                offline.AddItem(new ScanCodeItem { code = "6900000000098", user = 1, station = 2 });
                Assert.True(Shell.Wait(() => { lock (messages) return messages.Any(x => x.StartsWith("失败保存到服务器")); }));
                offline.Stop();
                Assert.True(Shell.Wait(() => !offline.IsBusy));
                // The failed scans remain in MiniScanner_temp.xml after the worker stops.
                Assert.True(File.Exists("MiniScanner_temp.xml"));
            }
            finally
            {
                // The real server URL is put back before the next service starts.
                AppContext.Instans.SetUrl(Shell.Url);
            }

            var service = new SaveService();
            try
            {
                service.Start();
                // The new service posts the two scans from the offline file when it starts, and
                // the file is then removed.
                Assert.True(Shell.Wait(() => scans.Count == kept.Count + 2));
                Assert.Equal(new[] { "6900000000098", "6900000000099" }, scans.Except(kept).Select(x => x.code).OrderBy(x => x));
                Assert.False(File.Exists("MiniScanner_temp.xml"));
            }
            finally
            {
                service.Stop();
                scans.RemoveAll(x => !kept.Contains(x));
                File.Delete("MiniScanner_temp.xml");
            }

            // An offline file that cannot be read stops the worker, and the user is told.
            File.WriteAllText("MiniScanner_temp.xml", "not a scan list");
            var broken = new SaveService();
            try
            {
                // Dialogs with no result given catches the error box, whose count is checked.
                using (var d = new Dialogs())
                {
                    broken.Start();
                    Assert.True(Shell.Wait(() => d.Shown.Count == 1 && !broken.IsBusy));
                }
            }
            finally
            {
                File.Delete("MiniScanner_temp.xml");
            }
        }

        [Fact]
        public void The_user_and_station_qr_codes_carry_their_command()
        {
            var c = new ImageCreator(ImageCreator.StationKey);
            // No image exists until an Id is set.
            Assert.Null(c.Image);
            var changed = new List<string>();
            c.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            c.Id = 7;
            // Setting Id raises exactly one change, for Image.
            Assert.Equal(new[] { "Image" }, changed);
            var image = (System.Drawing.Bitmap)c.Image;
            Assert.Equal(256, image.Width);
            // The bitmap is decoded with ZXing to check the text the image carries.
            var read = new ZXing.BarcodeReader().Decode(image);
            Assert.Equal("AT+STATION+TYPE+7", read.Text);
        }
    }
}
