/*
 * Drives the query screens opened through Main. Each test works the screen's filters, key presses,
 * context-menu actions and buttons, then checks the view models and the server Store. The
 * constructor copies five record types from a fresh load of WmsServer.data.xml into the shared
 * Store, so each test begins from the file's rows whatever earlier tests changed. Key presses, the
 * bill search and row double-clicks reach the screens by invoking their non-public handlers
 * through reflection. Dialogs answers message boxes in queue order and records the text of each
 * one shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// The query screens opened through Main: putaway query (InvInQueryView) with its
    /// SQL actions and Excel export, outbound bills (BillOutQueryView) opening the outbound query
    /// (InvOutQueryView) on a bill, and the ERP/WMS differences (ERPDiffQueryView) with the bills
    /// that settle them. Each test starts from the data file's records of these screens.
    /// </summary>
    [Collection("server")]
    public class QueryTests
    {
        /// <summary>
        /// The Store of the collection's shared server, which the screens read and write.
        /// </summary>
        private readonly WmsServer.Store _store;

        public QueryTests(StandIn standIn)
        {
            _store = standIn.Server.Store;
            // A separate Store loaded from the data file in the test output directory, with four
            // assemblies passed to Load; it is used only as the source for Reset.
            var fresh = new WmsServer.Store();
            fresh.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WmsServer.data.xml"), typeof(WmsServer.Server).Assembly,
                typeof(Service).Assembly, typeof(Calmerio.Model.UpdatePack).Assembly, typeof(global::WMS.ASRS.Task).Assembly);
            // Only these five record types are restored; any other type keeps whatever earlier
            // tests left in it.
            Reset<InvInQuery>(fresh);
            Reset<WmsServer.ErpDiff>(fresh);
            Reset<WmsServer.ErpDiffLog>(fresh);
            Reset<EBS>(fresh);
            Reset<OrderSqlActionParam>(fresh);
        }

        private void Reset<T>(WmsServer.Store fresh)
        {
            // The list is cleared before AddRange, so rows added by earlier tests do not remain
            // next to the file's rows.
            _store.All<T>().Clear();
            _store.All<T>().AddRange(fresh.All<T>());
        }

        /// <summary>
        /// The main window, shown, so that its screens' controls are live.
        /// </summary>
        private static Shell Open()
        {
            // The caller owns the Shell; every test wraps it in a using block.
            var shell = new Shell();
            shell.Main.Show();
            return shell;
        }

        private static T Find<T>(IBaseFormView view, string name) where T : Control
        {
            // The search starts at ClientView and not at the view itself; Single requires exactly
            // one control with the name.
            return (T)view.ClientView.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Sets a bound filter control as the user does: the value reaches the query when the
        /// control is left.
        /// </summary>
        private static void Enter<T>(T control, Action<T> set) where T : Control
        {
            set(control);
            // WriteValue pushes each binding's value to its source now, which leaving the control
            // would otherwise do.
            foreach (Binding b in control.DataBindings) b.WriteValue();
        }

        private static void Key(IBaseFormView view, Keys key)
        {
            // Control.OnKeyDown is protected and virtual; the MethodInfo taken from Control still
            // dispatches to any override on the client view.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view.ClientView, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// Types the text into the screen's box and presses the key there.
        /// </summary>
        private static void Type(IBaseFormView view, string box, string text, Keys key)
        {
            // The text is set before the key event, so the handler sees the new text.
            var control = Find<TextBox>(view, box);
            control.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        private static IBaseFormView SelectedScreen(Shell shell)
        {
            // Main must have exactly one TabControl; the selected tab's Tag holds its screen, and
            // the as cast gives null for any other Tag.
            return shell.Main.Controls.OfType<TabControl>().Single().SelectedTab.Tag as IBaseFormView;
        }

        private static InvInQueryView OpenPutaway(Shell shell, string item, DateTime day, bool diff = false)
        {
            // All three filters are set before btRefresh, so the query runs with them. The item
            // box is set by Text alone, while the date and checkbox go through Enter.
            var view = (InvInQueryView)shell.OpenScreen("WMS.Man.InvInQueryView");
            Find<TextBox>(view, "tbInvKey").Text = item;
            Enter(Find<DateTimePicker>(view, "dateTimePicker1"), x => x.Value = day);
            Enter(Find<CheckBox>(view, "cbDiff"), x => x.Checked = diff);
            Find<Button>(view, "btRefresh").PerformClick();
            return view;
        }

        /// <summary>
        /// Today's lines for the item give exactly one bill, and that line is checked.
        /// </summary>
        [Fact]
        public void The_putaway_query_shows_the_lines_of_the_item_and_day_the_user_sets()
        {
            using (var shell = Open())
            {
                var view = OpenPutaway(shell, "阿莫西林", DateTime.Today);
                Assert.Equal(new[] { "PI20251101" }, view.ViewModel.MainList.Select(x => x.bill_code));
                Assert.True(view.ViewModel.MainList[0].is_checked);

                // The day is the last one shown; 当日差异 keeps that day's lines not fully put away.
                Assert.Equal(2, OpenPutaway(shell, "", new DateTime(2025, 11, 3)).ViewModel.MainList.Count);
                // With the difference box checked, only one line of that day remains, with 8 still
                // waiting.
                var diff = OpenPutaway(shell, "", new DateTime(2025, 11, 3), true).ViewModel.MainList.Single();
                Assert.Equal(8m, diff.wait_qty);
            }
        }

        /// <summary>
        /// Enter in the bill box filters by bill on both the putaway and the outbound screen.
        /// </summary>
        [Fact]
        public void A_bill_typed_into_the_bill_box_reaches_the_query_on_Enter()
        {
            using (var shell = Open())
            {
                var putaway = OpenPutaway(shell, "", DateTime.Today);
                Type(putaway, "tbBill", "PI20251102", Keys.Enter);
                Assert.Equal(new[] { "RK002" }, putaway.ViewModel.MainList.Select(x => x.bill_id));
                var outbound = (InvOutQueryView)shell.OpenScreen("WMS.Man.InvOutQueryView");
                Type(outbound, "tbBill", "SO20251102", Keys.Enter);
                Assert.Equal(new[] { "CK002" }, outbound.ViewModel.MainList.Select(x => x.bill_id));
            }
        }

        [Fact]
        public void A_putaway_action_reaches_the_server_with_its_configured_sql_and_the_confirming_user()
        {
            using (var shell = Open())
            {
                var view = OpenPutaway(shell, "胰岛素", DateTime.Today);
                // The actions sit under the grid's context menu item miActions, and their names
                // come from the configured SQL actions.
                var actions = ((ToolStripMenuItem)view.ClientView.Controls.Find("activeDataGridView1", true).Single().ContextMenuStrip.Items["miActions"]).DropDownItems;
                Assert.Equal(new[] { "关闭单据", "重置上架" }, actions.Cast<ToolStripItem>().Select(x => x.Text));
                using (var d = new Dialogs(DialogResult.OK))
                {
                    actions[0].PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("关闭单据 完成"));
                }
                // After the reset the Store holds only the file's rows, and Single expects exactly
                // one action record after the first run.
                var run = _store.All<OrderSqlActionParam>().Single();
                Assert.Equal("RK001", run.order_id);
                Assert.Equal("UPDATE rec_order SET status_id=9 WHERE id=:order_id", run.Sql);
                Assert.Equal(10, run.move_type_id);

                // An action that needs a user: cancelled, a wrong password, then zhang confirms.
                using (var d = new Dialogs(DialogResult.Cancel, DialogResult.OK))
                {
                    actions[1].PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("需要确认用户"));
                }
                // Each attempt fills the user form with the same user name; the wrong password
                // gives the failure message, and the right one completes the action.
                foreach (var pass in new[] { "wrong", "zs2024" })
                {
                    using (var d = new Dialogs(DialogResult.OK))
                    {
                        d.OnShown = f =>
                        {
                            if (!(f is WMS.Man.Common.FrmGetUser)) return;
                            f.Controls.Find("tbUser", true)[0].Text = "zhang";
                            f.Controls.Find("tbPass", true)[0].Text = pass;
                        };
                        actions[1].PerformClick();
                        Assert.Contains(d.Shown, x => x.Contains(pass == "wrong" ? "用户验证失败" : "重置上架 完成"));
                    }
                }
                // The completed action records user id 3, the id of the user who confirmed it.
                Assert.Equal(3, _store.All<OrderSqlActionParam>().Single(x => x.Name == "重置上架").user_id);
            }
        }

        [Fact]
        public void The_putaway_grid_exports_to_the_file_the_user_names()
        {
            // A Guid in the name keeps each run's file apart; the asserts read it as tab-separated
            // text lines despite the .xls extension.
            string file = Path.Combine(Path.GetTempPath(), "上架查询" + Guid.NewGuid().ToString("N") + ".xls");
            using (var shell = Open())
            {
                var view = OpenPutaway(shell, "阿莫西林", DateTime.Today);
                var grid = (DataGridView)view.ClientView.Controls.Find("activeDataGridView1", true).Single();
                using (var d = new Dialogs(DialogResult.OK))
                {
                    // The file dialog opened by the export is filled and saved as soon as it is
                    // shown.
                    d.OnShown = f => FillFileDialog(f, file);
                    grid.ContextMenuStrip.Items["导出ExcelToolStripMenuItem"].PerformClick();
                }
                try
                {
                    // The file is deleted in finally even when an assertion fails; ReadAllLines
                    // throws if the export wrote nothing.
                    var lines = File.ReadAllLines(file);
                    Assert.StartsWith("已上架\t单号\t往来单位", lines[0]);
                    Assert.Contains("PI20251101", lines[1]);
                }
                finally
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Types the file name into Mono's file dialog and presses its save button.
        /// </summary>
        private static void FillFileDialog(Form f, string file)
        {
            var all = new List<Control>();
            // walk is set to null first so that the lambda can call itself.
            Action<Control> walk = null;
            // The walk is depth first, and each control is added before its children.
            walk = c => { foreach (Control x in c.Controls) { all.Add(x); walk(x); } };
            walk(f);
            // The first editable combo box takes the path; the save button is matched by its
            // English or Chinese text, with or without its mnemonic.
            all.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            all.OfType<Button>().First(x => x.Text == "Save" || x.Text == "保存" || x.Text == "&Save").PerformClick();
        }

        [Fact]
        public void A_bill_of_a_line_opens_its_lines_in_the_outbound_query_and_Esc_goes_back()
        {
            using (var shell = Open())
            {
                var bills = (BillOutQueryView)shell.OpenScreen("WMS.Man.BillOutQueryView");
                var lines = Find<ListBox>(bills, "lbLines");
                // The list holds an ALL entry and then the two lines, and ALL counts 4 bills.
                Assert.Equal(new[] { "ALL", "城东线", "城西线" }, lines.Items.Cast<WMS.Man.PickTask.LineSum>().Select(x => x.Name));
                Assert.Equal(4, lines.Items.Cast<WMS.Man.PickTask.LineSum>().First().BillCount);
                // Index 1 is the first named line, and its bills are CK001 and CK003.
                lines.SelectedIndex = 1;
                Assert.Equal(new[] { "CK001", "CK003" }, bills.ViewModel.MainList.Select(x => x.id).OrderBy(x => x));
                Search(bills, "卫生院");
                Assert.Equal("CK003", bills.ViewModel.MainList.Single().id);

                // A double click on a bill opens its lines on the next tab; Esc there goes back.
                Search(bills, "城东大药房");
                // The search leaves CK001 among the bills, and its index in MainList is passed as
                // the row to double-click.
                DoubleClickRow(bills, "dgvMain", bills.ViewModel.MainList.ToList().FindIndex(x => x.id == "CK001"));
                var lines2 = (InvOutQueryView)SelectedScreen(shell);
                Assert.Equal(new[] { "A0001", "B0002" }, lines2.ViewModel.MainList.Select(x => x.inv_code));
                // Escape on the opened screen makes the bill screen the selected tab again.
                Key(lines2, Keys.Escape);
                Assert.Same(bills, SelectedScreen(shell));
            }
        }

        private static void Search(BillOutQueryView bills, string text)
        {
            var key = Find<TextBox>(bills, "tbKey");
            key.Text = text;
            // The private tbKey_KeyDown handler is invoked directly, with tbKey as sender and an
            // Enter key.
            typeof(BillOutQueryView).GetMethod("tbKey_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bills, new object[] { key, new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Makes the row current and double-clicks it as the user would.
        /// </summary>
        private static void DoubleClickRow(IBaseFormView view, string gridName, int row)
        {
            // The binding position moves first, so the handler finds the clicked row as the
            // current one; the event then names column 0 of that row.
            var grid = Find<DataGridView>(view, gridName);
            ((BindingSource)grid.DataSource).Position = row;
            view.GetType().GetMethod(gridName + "_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { grid, new DataGridViewCellEventArgs(0, row) });
        }

        private static ERPDiffQueryView OpenErpDiff(Shell shell)
        {
            var view = (ERPDiffQueryView)shell.OpenScreen("WMS.Man.ERPDiffQueryView");
            // The screen is loaded by btRefresh before any test reads its data.
            Find<Button>(view, "btRefresh").PerformClick();
            return view;
        }

        private static string[] Codes(ERPDiffQueryView view)
        {
            // Codes are sorted so that the comparisons do not depend on the grid's order.
            return view.ViewModel.Data.Select(x => x.code).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void The_differences_of_the_owner_show_by_kind_and_query_type()
        {
            using (var shell = Open())
            {
                var view = OpenErpDiff(shell);
                Assert.Equal(new[] { "A0001", "B0002", "C0003", "D0004" }, Codes(view));
                Assert.Equal("条数：4", Find<Label>(view, "lbCount").Text);
                // ERP more / less than WMS (each side with a record), no WMS record, no ERP record.
                var kinds = Find<ComboBox>(view, "cbDiffType");
                var expect = new[] { "A0001", "B0002", "C0003", "D0004" };
                // Index 0 shows every kind, and indexes 1 to 4 each show one code; for example i =
                // 2 selects the second kind and expects B0002.
                for (int i = 1; i <= 4; i++)
                {
                    kinds.SelectedIndex = i;
                    Assert.Equal(new[] { expect[i - 1] }, Codes(view));
                }
                kinds.SelectedIndex = 0;
                // Unposted ERP quantities that make up the difference drop the batch.
                Find<CheckBox>(view, "cbIgnorUnPost").Checked = true;
                Assert.DoesNotContain("B0002", Codes(view));
                // The query type is asked of the server.
                Find<CheckBox>(view, "cbIgnorUnPost").Checked = false;
                // The query type is set by SelectedValue, and it takes effect only on the next
                // btRefresh, after which only D0004 remains.
                Find<ComboBox>(view, "cbQueryType").SelectedValue = 1302;
                Find<Button>(view, "btRefresh").PerformClick();
                Assert.Equal(new[] { "D0004" }, Codes(view));
            }
        }

        [Fact]
        public void A_bill_in_the_log_of_a_batch_opens_in_the_putaway_or_outbound_query()
        {
            using (var shell = Open())
            {
                var view = OpenErpDiff(shell);
                // The log follows the row the user stops on.
                var rows = (BindingSource)Find<DataGridView>(view, "dgvMain").DataSource;
                // Moving to another row first means the last move to A0001 is a change of
                // position, wherever A0001 sits.
                rows.Position = 1;
                rows.Position = view.ViewModel.MainList.ToList().FindIndex(x => x.code == "A0001");
                // The log fills some time after the move, so the test waits until it has two
                // entries.
                Assert.True(Shell.Wait(() => view.bsLog.Count == 2));
                var logs = view.bsLog.List.Cast<ErpQtyDiffLog>().ToList();
                Assert.Equal(new[] { "CK001", "RK001" }, logs.Select(x => x.bill_id).OrderBy(x => x));

                // Double-clicking the CK001 log entry opens the outbound query on its two lines.
                DoubleClickRow(view, "dgvLog", logs.FindIndex(x => x.bill_id == "CK001"));
                var outbound = (InvOutQueryView)SelectedScreen(shell);
                Assert.Equal(new[] { "CK001", "CK001" }, outbound.ViewModel.MainList.Select(x => x.bill_id));
                // After the bill's lines, the item and day the user sets find another bill's line.
                Enter(Find<DateTimePicker>(outbound, "dateTimePicker1"), x => x.Value = new DateTime(2025, 11, 4));
                // With the bill's lines shown, the new day and item filter give CK002's line
                // instead.
                Type(outbound, "tbInvKey", "布洛芬", Keys.Enter);
                Assert.Equal(new[] { "CK002" }, outbound.ViewModel.MainList.Select(x => x.bill_id));
                // Escape returns from the outbound screen to the difference screen.
                Key(outbound, Keys.Escape);
                Assert.Same(view, SelectedScreen(shell));
                // The RK001 entry opens the putaway query, where the same day and item filter give
                // RK002.
                DoubleClickRow(view, "dgvLog", logs.FindIndex(x => x.bill_id == "RK001"));
                var putaway = (InvInQueryView)SelectedScreen(shell);
                Assert.Equal(new[] { "RK001", "RK001" }, putaway.ViewModel.MainList.Select(x => x.bill_id));
                Enter(Find<DateTimePicker>(putaway, "dateTimePicker1"), x => x.Value = new DateTime(2025, 11, 4));
                Type(putaway, "tbInvKey", "布洛芬", Keys.Enter);
                Assert.Equal(new[] { "RK002" }, putaway.ViewModel.MainList.Select(x => x.bill_id));
            }
        }

        [Fact]
        public void Bills_from_ERP_and_from_WMS_settle_the_differences_and_seats_go_to_ERP()
        {
            using (var shell = Open())
            {
                var view = OpenErpDiff(shell);
                // From ERP: the batches WMS has no record of become a putaway bill.
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    Find<Button>(view, "btFromErpWNR").PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("请按要求完成上架作业"));
                }
                // The new putaway bill EBS1 is for C0003 with quantity 50.
                var bill = _store.All<InvInQuery>().Single(x => x.bill_id == "EBS1");
                Assert.Equal(new object[] { "C0003", 50m }, new object[] { bill.inv_code, bill.qty });
                Find<Button>(view, "btRefresh").PerformClick();
                // After a refresh, C0003 no longer counts as a difference.
                Assert.DoesNotContain("C0003", Codes(view));
                // A second sync finds nothing left to bring from ERP and says so.
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Find<Button>(view, "btFromErpWNR").PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("不存在需要从ERP同步的数据"));
                }

                // From WMS: a loss/overflow bill with the user's note brings ERP to WMS.
                using (var d = new Dialogs(DialogResult.OK))
                {
                    // The note prompt gets the text that the test later finds on the last EBS
                    // record.
                    d.OnShown = f => { if (f is Calmerio.Win.InputTextMessageBox) f.Controls.Find("txtInput", true)[0].Text = "月末盘点"; };
                    Find<Button>(view, "btToErp").PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("生成单据成功"));
                }
                Assert.Equal("月末盘点", _store.All<EBS>().Last().note);
                Find<Button>(view, "btRefresh").PerformClick();
                // After both kinds of bill, the refreshed list has no differences left.
                Assert.Empty(Codes(view));

                using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    // Yes confirms writing seats back, and OK closes the success message.
                    Find<Button>(view, "btSeatToErp").PerformClick();
                    Assert.Contains(d.Shown, x => x.Contains("仓位信息回写成功"));
                }
                // Every owner-1 row that has a WMS inventory id must now have its ERP seat equal
                // to its WMS seat.
                Assert.All(_store.All<WmsServer.ErpDiff>().Where(x => x.oid == 1 && x.winv_id.HasValue), x => Assert.Equal(x.seat_id, x.erp_seat_id));
            }
        }
    }
}
