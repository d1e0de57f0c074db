/*
 * Drives the receiving screen and the check-progress screen through a Shell the way a user would:
 * it sets filters, types into bound controls, clicks tool items and answers modal forms with
 * Dialogs objects queued with results. It then asserts against both the view models and the rows
 * read back from the server store. Open and Select put the receiving screen into a known state
 * before each scenario. Enter and Pick push text or values and force their bindings to write.
 * Nested Dialogs with OnShown callbacks let a test act inside a modal form while an inner Dialogs
 * collects and answers the message boxes that form raises. Every fact builds its own Shell in a
 * using block, so screens opened by one fact are disposed before the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Smart.Data.WMS;
using WMS.Man.Rec;
using WMS.Man.Rec.Rec.Item;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;

namespace WMS.Tests
{
    /// <summary>
    /// Receiving (来货验收, WMS.Man.Rec.FrmMain) and the receiving check (验收上架进度,
    /// WMS.Man.Rec.Check.Main.View), opened from the menu against the stand-in: orders found by the
    /// query, lines received and corrected in the line dialog (RecItemView) with the server's
    /// questions, orders finished and voided, the line checks, prints and exports.
    /// </summary>
    [Collection("server")]
    public class RecTests
    {
        /// <summary>
        /// Fixture shared by the "server" collection; Order and Rows read its Server.Store so
        /// assertions see what was persisted rather than the copies bound to the grids.
        /// </summary>
        private readonly StandIn _standIn;

        /// <summary>
        /// xUnit injects the collection fixture here, so every fact in the class works against the
        /// same server instance.
        /// </summary>
        public RecTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        private static FrmMain Open(Shell shell)
        {
            // Shown as the program shows it, so the screen's controls are bound.
            shell.Main.Show();
            // The screen is opened by its type name; the cast throws if the shell maps that name
            // to a different form type.
            var view = (FrmMain)shell.OpenScreen("WMS.Man.Rec.FrmMain");
            // The line dialog's makers and origins, loaded before any dialog is answered.
            AppContext.Instans.Codes.InitStrExCache();
            return view;
        }

        /// <summary>
        /// Shows the orders of every status created since 2026-11-01 and makes orderId current,
        /// waiting for its lines.
        /// </summary>
        private static MainVM Select(FrmMain view, string orderId)
        {
            var vm = view.ViewModel;
            // Refiltering happens only when the order is not already listed, so a second Select in
            // the same fact keeps whatever filters the fact has set.
            if (!vm.Orders.Any(x => x.id == orderId))
            {
                Pick(view, "dtpMin", new DateTime(2026, 11, 1));
                Pick(view, "cboOrderStatus", -100);
                // Refresh reloads the order list with the widened date and status filters just
                // written through Pick.
                Tool(view, "tsbRefresh").PerformClick();
            }
            // Moving the binding source's position makes the order current, which starts loading
            // its lines; Single throws if the order is still missing after the refresh.
            view.bsRecOrders.Position = vm.Orders.IndexOf(vm.Orders.Single(x => x.id == orderId));
            // Checking mid on every line also rejects lines left over from the previously current
            // order while the new ones load.
            Assert.True(Shell.Wait(() => vm.RecItems.Count > 0 && vm.RecItems.All(x => x.mid == orderId)));
            return vm;
        }

        private static ToolStripItem Tool(FrmMain view, string name)
        {
            // Matching on Name or Text lets callers pass either a control name such as
            // "tsbRefresh" or a caption such as "打印"; Single requires exactly one ToolStrip on the
            // form and exactly one matching item.
            return view.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(x => x.Name == name || x.Text == name);
        }

        private static void Pick(Control form, string name, object value)
        {
            // Find with searchAll true also searches nested containers; indexing [0] throws when
            // no control has that name.
            var c = form.Controls.Find(name, true)[0];
            // A ComboBox is set by SelectedValue, so value must match the type of the bound value
            // member; any other control is treated as a DateTimePicker, and a value that is not a
            // DateTime throws on the cast.
            if (c is ComboBox) ((ComboBox)c).SelectedValue = value;
            else ((DateTimePicker)c).Value = (DateTime)value;
            // WriteValue pushes the new value to the data source at once, because WinForms
            // bindings normally write only on validation, which never runs while nothing changes
            // focus.
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        private static void Enter(Control form, string name, string text)
        {
            var t = form.Controls.Find(name, true)[0];
            t.Text = text;
            // Same forced write as in Pick, so the view model sees the typed text without a focus
            // change.
            foreach (Binding b in t.DataBindings) b.WriteValue();
        }

        private static void Click(Control form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        private static string Day(int months)
        {
            // Counts whole months from today in the yyyyMMdd form the line dialog parses; Day(8)
            // lands eight months ahead, which the near-expiry fact relies on.
            return DateTime.Today.AddMonths(months).ToString("yyyyMMdd");
        }

        private RecOrder Order(string id)
        {
            // Single throws if the order is missing or stored twice, so a fact fails loudly
            // instead of asserting on the wrong record.
            return _standIn.Server.Store.All<RecOrder>().Single(x => x.id == id);
        }

        private RecRecItem[] Rows(string lineId)
        {
            // Returns every stored row sharing the line id, because receiving the rest of a line
            // adds a second row under the same id, as the near-expiry fact checks with two rows of
            // 30.
            return _standIn.Server.Store.All<RecRecItem>().Where(x => x.id == lineId).ToArray();
        }

        /// <summary>
        /// The order of the order grid's current row.
        /// </summary>
        private static RecOrder Row(FrmMain view)
        {
            // Throws if the grid has no current row, so callers use it only after Select has
            // positioned one.
            return (RecOrder)view.dgvOrders.CurrentRow.DataBoundItem;
        }

        private static string[] Codes(DataGridView grid)
        {
            // Codes come out in grid display order, so the assertions that use them also check the
            // sort order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => ((RecOrder)r.DataBoundItem).code).ToArray();
        }

        [Fact]
        public void Orders_are_found_by_the_query_and_show_their_lines_and_the_check_trace()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                Assert.Equal("来货验收", view.Text);
                var grid = (DataGridView)view.Controls.Find("dgvOrders", true)[0];

                // Active orders of a partner; then the finished ones of the dates.
                Enter(view, "txtPartner", "江南");
                // Only the partner filter changes here, and both codes must appear in this exact
                // order.
                Assert.Equal(new[] { "CG2026004", "CG2026002" }, Codes(grid));
                Enter(view, "txtPartner", string.Empty);
                Pick(view, "dtpMin", new DateTime(2026, 11, 1));
                // Status 2 together with the widened date range leaves the single finished order.
                Pick(view, "cboOrderStatus", 2);
                Assert.Equal(new[] { "CG2026005" }, Codes(grid));
                Pick(view, "cboMoveType", 32);
                // Move type 32 combined with every status narrows the list to one order of that
                // type.
                Pick(view, "cboOrderStatus", -100);
                Assert.Equal(new[] { "XT2026003" }, Codes(grid));
                // The move type goes back to -100 so the later Select and its refresh are not
                // limited by it.
                Pick(view, "cboMoveType", -100);

                var vm = Select(view, "RO2026004");
                Assert.Equal(new[] { "RC031", "RC032" }, vm.RecItems.Select(x => x.rec_id).ToArray());
                // Trace items load separately from the lines, so the fact waits for both check
                // rows before summing their checked quantities.
                Assert.True(Shell.Wait(() => vm.TraceItems.Count == 2));
                Assert.Equal(20, vm.TraceItems.Sum(x => x.check_checked_qty));
                // The same order told twice before its lines load still gets them.
                var other = vm.Orders.Single(x => x.id == "RO2026001");
                // ChangeOrder is called on the view model directly, bypassing the binding source,
                // to repeat the same order before its lines arrive.
                vm.ChangeOrder(other);
                vm.ChangeOrder(other);
                Assert.True(Shell.Wait(() => vm.RecItems.Count > 0 && vm.RecItems.All(x => x.mid == "RO2026001")));
            }
        }

        [Fact]
        public void A_line_is_received_in_the_line_dialog_and_reaches_the_stand_in()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = Select(view, "RO2026001");
                string[] shown = null;
                // The outer Dialogs takes the line dialog opened by CmdExecRec, runs OnShown on it
                // and then ends it with Cancel.
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        Enter(f, "txtInvKey", "20001");
                        Enter(f, "txtRecQty", "60");
                        Enter(f, "txtPrice", "12.5");
                        Enter(f, "txtBatCode", "A2612");
                        Enter(f, "txtProdTx", Day(-1));
                        Enter(f, "txtExprTx", Day(30));
                        using (var inner = new Dialogs(DialogResult.OK))
                        {
                            // Saving inside the inner Dialogs captures any message box the save
                            // raises; the assertion below expects none.
                            Click(f, "btnSave");
                            shown = inner.Shown.ToArray();
                        }
                    };
                    vm.CmdExecRec.Execute();
                }
                Assert.Empty(shown);
                var row = Rows("RI001").Single();
                Assert.False(string.IsNullOrEmpty(row.rec_id));
                Assert.Equal(60, row.rec_qty);
                Assert.Equal("A2612", row.bat_code);
                // With 60 received, 40 left means the line had 100 open before this receipt.
                Assert.Equal(40, row.left_rec_qty);
                // The first receipt on an order moves its receiving status to 1 and its receipt
                // count to 1.
                Assert.Equal(1, Order("RO2026001").rec_status_id);
                Assert.Equal(1, Order("RO2026001").rec_item_count);
                // The order's row shows the server's order at once.
                Assert.Equal(1, Row(view).rec_item_count);
                Assert.Equal("管理员", Row(view).rec_user);
                // The line list reloads after the save, so the fact polls until RI001 shows the
                // received quantity.
                Assert.True(Shell.Wait(() => vm.RecItems.Any(x => x.id == "RI001" && x.rec_qty == 60)));
            }
        }

        /// <summary>
        /// Picks the row of the line picker (FrmSelectRecItem) with that receipt (empty: a new one).
        /// </summary>
        private static Action<Form> PickReceipt(string recId)
        {
            return f =>
            {
                var grid = (DataGridView)f.Controls.Find("dgvItems", true)[0];
                // A null rec_id is compared as empty, so passing string.Empty selects the row that
                // stands for a new receipt.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (((RecRecItem)r.DataBoundItem).rec_id ?? string.Empty) == recId);
                // Only a visible cell can become CurrentCell; WinForms throws when the current
                // cell is set to a hidden one.
                grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            };
        }

        [Fact]
        public void Receiving_the_rest_of_an_order_asks_about_a_near_expiry_and_then_to_finish_it()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = Select(view, "RO2026002");
                string[] picked = null, shown = null;
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        // The line has a receipt and quantity left: the picker offers both.
                        using (var inner = new Dialogs(DialogResult.OK) { OnShown = PickReceipt(string.Empty) })
                        {
                            Enter(f, "txtInvKey", "20011");
                            // Typing the item key opens the receipt picker, and exactly one dialog
                            // is expected, which is that picker.
                            picked = inner.Shown.ToArray();
                        }
                        Enter(f, "txtRecQty", "30");
                        Enter(f, "txtPrice", "8");
                        Enter(f, "txtBatCode", "B2612");
                        Enter(f, "txtProdTx", Day(-2));
                        Enter(f, "txtExprTx", Day(8));
                        // Three answers in order: Yes to the near-expiry question, Yes to
                        // finishing the order, then OK to the completion notice.
                        using (var inner = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.OK))
                        {
                            Click(f, "btnSave");
                            shown = inner.Shown.ToArray();
                        }
                    };
                    vm.CmdExecRec.Execute();
                }
                Assert.Single(picked);
                Assert.Equal(3, shown.Length);
                Assert.Contains("不足12个月", shown[0]);
                Assert.Contains("已全部收货，是否结束收货", shown[1]);
                Assert.Contains("收货完成", shown[2]);
                // The earlier receipt and this one are separate stored rows of 30 each under the
                // same line id.
                Assert.Equal(new decimal?[] { 30, 30 }, Rows("RI011").Select(x => x.rec_qty).ToArray());
                Assert.Equal(2, Order("RO2026002").rec_status_id);
                Assert.Equal(2, vm.Order.rec_status_id);
                // Once the order is finished, receiving is disabled for it.
                Assert.False(vm.CmdExecRec.Enabled);
            }
        }

        [Fact]
        public void The_line_rules_give_their_messages_and_block_the_save()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = Select(view, "RO2026001");
                var e = vm.ItemVM.ItemEdit;
                // Setting the item key selects the matching line of the current order into ItemVM,
                // as the next assertion shows.
                e.inv_key = "20002";
                Assert.Equal("RI002", vm.ItemVM.Item.id);
                // BeginEdit starts an edit on the selected line, and each indexer read below
                // returns the rule message for that field.
                e.BeginEdit();
                e.bat_code = string.Empty;
                Assert.Equal("批号不能为空", e["bat_code"]);
                e.bat_code = new string('B', 31);
                Assert.Equal("bat_code的长度不能超过30个字符", e["bat_code"]);
                e.rec_qty = 51;
                // The line has 50 left to receive, so 51 is rejected.
                Assert.StartsWith("数量不能大于剩余可收数量50", e["rec_qty"]);
                e.rec_qty = 2.5m;
                Assert.StartsWith("数量必须为整数", e["rec_qty"]);
                e.price = 3;
                Assert.StartsWith("价格与订单价格不一致", e["price"]);
                e.prod_tx = "2026-13-45";
                Assert.Equal("日期格式不正确，正确格式如20120101", e["prod_tx"]);
                e.prod_tx = string.Empty;
                Assert.Equal("生产日期不能为空", e["prod_tx"]);
                // A production date two days after today is rejected.
                e.prod_tx = DateTime.Today.AddDays(2).ToString("yyyyMMdd");
                Assert.StartsWith("生产日期不能早于", e["prod_tx"]);
                e.expr_tx = string.Empty;
                Assert.Equal("有效期不能为空", e["expr_tx"]);
                // An expiry three months ahead is rejected outright, whereas the eight months used
                // in the near-expiry fact only raises a question.
                e.expr_tx = Day(3);
                Assert.StartsWith("有效期不能早于", e["expr_tx"]);
                // Save refuses while any rule fails, and the edit reports HasError.
                Assert.True(vm.ItemVM.Save() == false && e.HasError);
                // No receipt id is written to the store after the refused save.
                Assert.Null(Rows("RI002").Single().rec_id);

                // A line of Chinese herbs takes its own maker and origin, which must be known codes.
                e.inv_key = "20003";
                e.BeginEdit();
                e.manu_tx = "不存在的厂";
                Assert.Equal("需要录入正确生产企业", e["manu_tx"]);
                e.manu_tx = "华润制药";
                // An empty message means the maker passed the code check.
                Assert.Equal(string.Empty, e["manu_tx"]);
                e.origin_tx = "无此产地";
                Assert.Equal("需要录入正确产地", e["origin_tx"]);
                e.origin_tx = "甘肃岷县";
                // A known origin text is resolved to its code on the line.
                Assert.Equal("GSMX", vm.ItemVM.Item.origin_id);
            }
        }

        [Fact]
        public void A_received_line_of_a_finished_order_is_corrected_until_it_is_checked()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = Select(view, "RO2026005");
                // RO2026005 offers no correction, while RO2026004 below offers correction but no
                // new receiving.
                Assert.False(vm.CmdModifyRec.Enabled);
                vm = Select(view, "RO2026004");
                Assert.False(vm.CmdExecRec.Enabled);
                string[] refused = null, saved = null;
                System.Drawing.Color color = System.Drawing.Color.Empty;
                using (var d = new Dialogs(DialogResult.Cancel))
                {
                    d.OnShown = f =>
                    {
                        // The dialog's back color is captured to show it opened in correction
                        // mode.
                        color = f.BackColor;
                        // The picker is answered OK with receipt RC032 chosen, so the edit
                        // corrects that receipt.
                        using (new Dialogs(DialogResult.OK) { OnShown = PickReceipt("RC032") })
                            Enter(f, "txtInvKey", "20032");
                        // 13 exceeds the 12 left for this receipt, so the first save must be
                        // refused.
                        Enter(f, "txtRecQty", "13");
                        using (var inner = new Dialogs(DialogResult.OK))
                        {
                            Click(f, "btnSave");
                            refused = inner.Shown.ToArray();
                        }
                        Enter(f, "txtRecQty", "12");
                        Enter(f, "txtBatCode", "D2611");
                        using (var inner = new Dialogs(DialogResult.OK))
                        {
                            Click(f, "btnSave");
                            saved = inner.Shown.ToArray();
                        }
                    };
                    vm.CmdModifyRec.Execute();
                }
                Assert.Equal(System.Drawing.Color.LightPink, color);
                Assert.Contains(refused, x => x.Contains("数量不能大于剩余可收数量12"));
                Assert.Empty(saved);
                var row = Rows("RI032").Single();
                Assert.Equal("RC032", row.rec_id);
                Assert.Equal(12, row.rec_qty);
                Assert.Equal("D2611", row.bat_code);
                // Correcting to 12 of 12 leaves nothing to receive on the line.
                Assert.Equal(0, row.left_rec_qty);
            }
        }

        [Fact]
        public void The_header_of_a_cold_chain_order_is_saved_before_it_can_be_finished()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = Select(view, "RO2026006");
                // RO2026006 is a cold-chain order, so its header fields apply.
                Assert.True(vm.IsCCEnabled);
                // Finishing stays disabled until the header has been saved.
                Assert.False(vm.CmdSaveRecEnd.Enabled);
                Enter(view, "txtDriver", "王师傅");
                Enter(view, "txtTruckNo", "浙A12345");
                Enter(view, "txtLoadedAt", "2026-12-11 08:00");
                Enter(view, "txtArrivedAt", "2026-12-11 09:20");
                // A temperature of 9 breaks the range rule and keeps saving disabled.
                Enter(view, "txtArrivedTemp", "9");
                Assert.True(vm.OrderEditing);
                Assert.False(vm.CmdSave.Enabled);
                Assert.Equal("温度超出允许范围", vm.OrderEdit["arrived_temp"]);
                Enter(view, "txtArrivedTemp", "5");
                Assert.True(vm.CmdSave.Enabled);
                vm.CmdSave.Execute();
                var order = Order("RO2026006");
                Assert.Equal("浙A12345", order.truck_no);
                Assert.Equal(5, order.arrived_temp);
                // The arrival text is parsed into a DateTime on the stored order.
                Assert.Equal(new DateTime(2026, 12, 11, 9, 20, 0), order.arrived_at);
                Assert.False(vm.OrderEditing);
                Assert.True(vm.CmdSaveRecEnd.Enabled);

                // An edit not saved is put back.
                Enter(view, "txtPartnerBillCode", "SH-0001");
                Assert.True(vm.OrderEditing);
                // Cancelling restores the order's header, and the store keeps no value for the
                // unsaved edit.
                vm.CmdCancelEdit.Execute();
                Assert.Null(vm.Order.partner_bill_code);
                Assert.Null(Order("RO2026006").partner_bill_code);
            }
        }

        [Fact]
        public void Finishing_asks_about_the_lines_left_and_only_an_order_without_receipts_is_voided()
        {
            using (var shell = new Shell())
            {
                var view = Open(shell);
                var vm = Select(view, "RO2026007");
                // The first answer confirms the void and the second acknowledges the refusal read
                // from Shown[1].
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    vm.CmdSaveRecCancel.Execute();
                    Assert.Contains("订单已有收货记录，不能作废", d.Shown[1]);
                }
                // Answering No to the lines-left question keeps the order at status 1.
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.No))
                {
                    vm.CmdSaveRecEnd.Execute();
                    Assert.Contains("还有2个商品没有收完", d.Shown[1]);
                }
                Assert.Equal(1, Order("RO2026007").rec_status_id);
                // Confirm, confirm finishing despite the lines left, then acknowledge completion.
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.OK))
                {
                    vm.CmdSaveRecEnd.Execute();
                    Assert.Contains("收货完成", d.Shown[2]);
                }
                Assert.Equal(2, Order("RO2026007").rec_status_id);
                Assert.Equal("完成", Order("RO2026007").rec_status);
                // The grid's row is updated to the finished status without a refresh.
                Assert.Equal("完成", Row(view).rec_status);

                // RO2026003 has no receipts, so its void goes through and sets status_id to -1.
                vm = Select(view, "RO2026003");
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    vm.CmdSaveRecCancel.Execute();
                    Assert.Contains("作废完成", d.Shown[1]);
                }
                Assert.Equal(-1, Order("RO2026003").status_id);
                Assert.Equal(-1, vm.Order.rec_status_id);
                Assert.Equal(-1, Row(view).status_id);
                Assert.False(vm.CmdSaveRecCancel.Enabled);
            }
        }

        private static string[] Printed(DateTime since, string template)
        {
            // Printing writes text files named "*-template.txt" under a printed folder beside the
            // program.
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            if (!Directory.Exists(dir)) return new string[0];
            // Files are taken from one second before since, allowing for coarse file timestamps.
            return Directory.GetFiles(dir, "*-" + template + ".txt").Where(x => File.GetLastWriteTime(x) >= since.AddSeconds(-1))
                .Select(x => File.ReadAllText(x, Encoding.UTF8)).ToArray();
        }

        /// <summary>
        /// Runs the Excel export of a screen, saving under the name it offers beside the program
        /// (Mono's save dialog answers its Save button only), and returns the text of the file.
        /// </summary>
        private static string Export(ToolStripItem item)
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            // Existing .xls files are recorded so Except below isolates the one this export
            // writes.
            var before = Directory.GetFiles(dir, "*.xls");
            using (var d = new Dialogs(DialogResult.OK))
            {
                d.OnShown = f =>
                {
                    // The save dialog's file-name box is the ComboBox whose text ends in .xls.
                    var name = f.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".xls"));
                    // The offered name is prefixed with the program folder so the file lands where
                    // it is searched for.
                    name.Text = Path.Combine(dir, name.Text);
                    f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                };
                item.PerformClick();
            }
            var file = Directory.GetFiles(dir, "*.xls").Except(before).Single();
            // The export is read as UTF-16, then deleted so later exports find only their own
            // file.
            var text = File.ReadAllText(file, Encoding.Unicode);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void A_finished_order_prints_its_receiving_record_and_custom_reports_count_their_prints()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports", "来货验收");
            Directory.CreateDirectory(folder);
            // A report definition in the screen's reports folder adds a tool item with the
            // report's name; the finally block deletes it.
            File.WriteAllText(Path.Combine(folder, "收货汇总.frx"), "<Report Name=\"收货汇总\"/>");
            try
            {
                using (var shell = new Shell())
                {
                    var view = Open(shell);
                    var vm = Select(view, "RO2026001");
                    using (var d = new Dialogs(DialogResult.OK))
                    {
                        // RO2026001 is not finished, so printing only reports that there is
                        // nothing to print.
                        Tool(view, "打印").PerformClick();
                        Assert.Contains(d.Shown, x => x.Contains("没有需要打印的数据"));
                    }

                    vm = Select(view, "RO2026005");
                    var since = DateTime.Now;
                    Tool(view, "打印").PerformClick();
                    var printed = Printed(since, "采购入库").Single();
                    Assert.Contains("code=CG2026005", printed);
                    Assert.Contains("RecItems=[1]", printed);

                    Tool(view, "收货汇总").PerformClick();
                    Assert.Contains("data: OrderM", Printed(since, "收货汇总").Single());
                    // The receiving record and the custom report each count one print, so the
                    // count is 2 in the store and on the current bound order.
                    Assert.Equal(2, Order("RO2026005").print_times);
                    Assert.Equal(2, ((RecOrder)view.bsRecOrders.Current).print_times);

                    var excel = Export(Tool(view, "导出Excel"));
                    Assert.Contains("CG2026005", excel);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void The_check_progress_shows_the_checks_of_the_query_with_their_rows_prints_and_exports()
        {
            using (var shell = new Shell())
            {
                shell.Main.Show();
                var view = shell.OpenScreen("WMS.Man.Rec.Check.Main.View");
                var form = view.ClientView;
                // The check screen hosts exactly one browse view, whose tool strip and main grid
                // the fact drives.
                var browse = form.Controls.OfType<BaseViews.AbstractBrowseView>().Single();
                var tools = browse.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().ToList();
                Pick(form, "dtp1", new DateTime(2026, 11, 1));
                tools.Single(x => x.Text == "刷新").PerformClick();
                var ids = browse.MainGrid.Rows.Cast<DataGridViewRow>().Select(r => ((RecCheck)r.DataBoundItem).id).ToArray();
                // Both checks of the query appear, newest id first.
                Assert.Equal(new[] { "PW2026002", "PW2026001" }, ids);

                // Setting cboRsz to 1 and refreshing leaves a single check.
                Pick(form, "cboRsz", 1);
                tools.Single(x => x.Text == "刷新").PerformClick();
                Assert.Equal("PW2026001", ((RecCheck)browse.MainGrid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem).id);
                // The detail grid sits inside nested containers, so it is found by walking all
                // descendants and excluding the main grid.
                var south = Descendants(form).OfType<DataGridView>().Single(g => g != browse.MainGrid);
                // Detail rows load after the current check changes, so the fact waits for the one
                // row.
                Assert.True(Shell.Wait(() => south.Rows.Count == 1));
                Assert.Equal("RC031", ((RecCheckItem)south.Rows[0].DataBoundItem).rec_id);

                var since = DateTime.Now;
                tools.Single(x => x.Text == "打印").PerformClick();
                Assert.Contains("id=PW2026001", Printed(since, "验收上架进度").Single());
                Assert.Contains("PAL0031", Export(tools.Single(x => x.Text == "导出Excel")));
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            // Depth-first walk that yields each child before its own children.
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in Descendants(child)) yield return d;
            }
        }
    }
}
