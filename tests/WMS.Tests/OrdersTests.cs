/*
 * UI tests that open two report screens through a Shell, fill in their query panels, press
 * tool-strip items found by their text, and check the bound grid rows, the printed files and the
 * messages of the dialogs. Open shows the main window, opens a screen by module id, waits until
 * its 刷新 item exists, then Query fixes the start date, runs an optional setter built by Choose and
 * presses 刷新. Rows reads the objects behind BindingSources, and Select moves a BindingSource's
 * position so the dependent grids follow. The third-party tests run through OnTPLScreen, which
 * snapshots the store's orders and restores them afterwards, because every class in the "server"
 * collection shares the StandIn fixture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseViews;
using Calmerio.Helper;
using Smart.Data.WMS;
using WMS.Man;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// The outbound order report (019 Pick/Report) and the third-party orders (019 TPL/Report),
    /// opened from the 出库 menu and driven through their query panels and tool strips.
    /// </summary>
    [Collection("server")]
    public class OrdersTests
    {
        /// <summary>
        /// Fixture shared by the "server" collection; its Server.Store holds the objects the
        /// screens query, and the tests read and change that data directly.
        /// </summary>
        private readonly StandIn _standIn;

        public OrdersTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        /// <summary>
        /// Depth-first walk that yields each child before its own descendants, so callers using
        /// First stop at the shallowest match found in that order; the root control itself is never
        /// yielded, and the walk is lazy.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var x in All(child)) yield return x;
            }
        }

        /// <summary>
        /// Opens the screen in the shown main window, waits for its tool strip and queries.
        /// </summary>
        private static Form Open(Shell shell, string moduleId, Action<Control> set = null)
        {
            shell.Main.Show();
            var form = shell.OpenScreen(moduleId).ClientView;
            // Until the screen has built its tool strip, Command returns null, so this wait is
            // what tells the test the screen is ready before it queries.
            Assert.True(Shell.Wait(() => Command(form, "刷新") != null));
            Query(form, set);
            return form;
        }

        /// <summary>
        /// Sets the query's start date as a user would (set, if given, the other query fields) and
        /// presses 刷新.
        /// </summary>
        private static void Query(Form form, Action<Control> set)
        {
            // First throws when no UserControl named "Query" exists anywhere under the form, so
            // every screen opened through Open must have such a panel.
            var query = All(form).First(x => x is UserControl && x.Name == "Query");
            ((DateTimePicker)query.Controls.Find("dtp1", true)[0]).Value = new DateTime(2026, 12, 1);
            // The setter runs after the start date is fixed, so a setter could still change the
            // date; setters built by Choose only change combo boxes.
            if (set != null) set(query);
            Click(form, "刷新");
        }

        private static ToolStripItem Command(Form form, string text)
        {
            // Items are matched on their exact text across all tool strips under the form;
            // FirstOrDefault gives null when none matches, which Open's wait relies on.
            return All(form).OfType<ToolStrip>().SelectMany(x => x.Items.Cast<ToolStripItem>()).FirstOrDefault(x => x.Text == text);
        }

        private static void Click(Form form, string text)
        {
            // DoEvents lets pending messages, such as those raised by a changed query field or
            // grid position, be handled before the click; if Command finds no item, PerformClick
            // on null throws NullReferenceException.
            Application.DoEvents();
            Command(form, text).PerformClick();
        }

        /// <summary>The grid of the browse view of type TView (the main one: its own grid).</summary>
        /// <summary>Picks the entry with this id in the query panel's list, as a user would.</summary>
        private static Action<Control> Choose(params object[] nameAndIds)
        {
            // Arguments come as name, value pairs: Choose("cbMoveType", 21, "cbStatus", 2) sets
            // cbMoveType's SelectedValue to 21, then cbStatus's to 2. An odd count fails on the
            // last pair with IndexOutOfRangeException, and a name with no matching control fails
            // on [0].
            return q =>
            {
                for (int i = 0; i < nameAndIds.Length; i += 2)
                    ((ComboBox)q.Controls.Find((string)nameAndIds[i], true)[0]).SelectedValue = nameAndIds[i + 1];
            };
        }

        private static DataGridView Grid<TView>(Form form) where TView : AbstractBrowseView
        {
            // Takes MainGrid of the first view of type TView in the walk's order; First throws
            // when the screen has no such view.
            return All(form).OfType<TView>().First().MainGrid;
        }

        private static List<T> Rows<T>(DataGridView grid)
        {
            // The grid must be bound through a BindingSource, and Cast throws if any bound item is
            // not a T.
            return ((BindingSource)grid.DataSource).Cast<T>().ToList();
        }

        /// <summary>The rows of type T in the screen's grids.</summary>
        private static List<T> Rows<T>(Form form)
        {
            // Unlike the grid overload, this gathers items from every grid bound through a
            // BindingSource and keeps only those of type T, so the detail lines can be read
            // without knowing which grid shows them.
            return All(form).OfType<DataGridView>().Where(g => g.DataSource is BindingSource)
                .SelectMany(g => ((BindingSource)g.DataSource).Cast<object>()).OfType<T>().ToList();
        }

        private static void Select<T>(DataGridView grid, Func<T, bool> row)
        {
            var bs = (BindingSource)grid.DataSource;
            // Making the row current through the BindingSource is what the later asserts rely on:
            // after Select, the detail grids show that row's lines. First throws when no row
            // matches.
            bs.Position = bs.IndexOf(Rows<T>(grid).First(row));
        }

        private static string[] PrintedFiles()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            // Each print leaves a file ending in "-Order.txt" under "printed" in the base
            // directory; a missing directory counts as no prints.
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*-Order.txt") : new string[0];
        }

        private static string[] PrintedSince(string[] before)
        {
            // Paths present in before are dropped, so only prints made since that snapshot are
            // read, and their text is returned rather than their names.
            return PrintedFiles().Except(before).Select(x => File.ReadAllText(x, Encoding.UTF8)).ToArray();
        }

        [Fact]
        public void The_outbound_order_report_finds_finished_sales_orders_and_shows_the_lines_of_the_selected_one()
        {
            using (var shell = new Shell())
            {
                var form = Open(shell, "WMS.Man.Pick.Report.Main.View", Choose("cbMoveType", 21, "cbStatus", 2));
                var grid = Grid<WMS.Man.TPL.Report.Main.AView>(form);
                // Expects exactly two finished orders for this move type and status, in this
                // order.
                Assert.Equal(new[] { "RT20261202", "RT20261201" }, Rows<PickOrder>(grid).Select(x => x.id));

                Select<PickOrder>(grid, x => x.id == "RT20261201");
                // The lines are read from every grid on the screen, so this checks the detail rows
                // of the order made current just above.
                Assert.Equal(new[] { "SO20261202", "SO20261201" }, Rows<PickOrderItem>(form).Select(x => x.order_code));

                // The user asks for every status and the other move type.
                Query(form, Choose("cbMoveType", 22, "cbStatus", -100));
                // Query reruns on the same form, replacing both combo values, and the main grid is
                // rebound to the new result.
                Assert.Equal(new[] { "RT20261204" }, Rows<PickOrder>(grid).Select(x => x.id));
            }
        }

        [Fact]
        public void Printing_the_current_order_prints_its_delivery_lists_and_a_reprint_needs_confirming()
        {
            using (var shell = new Shell())
            {
                var form = Open(shell, "WMS.Man.Pick.Report.Main.View");
                Select<PickOrder>(Grid<WMS.Man.TPL.Report.Main.AView>(form), x => x.id == "RT20261201");
                var before = PrintedFiles();
                Click(form, "打印当前");
                var printed = PrintedSince(before);
                Assert.Single(printed);
                // A single file holds both sales orders' lists, so one print of the current order
                // covers all its delivery lists.
                Assert.Contains("code=SO20261201", printed[0]);
                Assert.Contains("code=SO20261202", printed[0]);

                before = PrintedFiles();
                // Answering No to the reprint question leaves the store untouched; Shown collects
                // the text of each dialog that was opened.
                using (var d = new Dialogs(DialogResult.No))
                {
                    Click(form, "打印当前");
                    Assert.Contains(d.Shown, x => x.Contains("已打印过1次"));
                }
                Assert.Empty(PrintedSince(before));
            }
        }

        [Fact]
        public void Batch_printing_prints_only_the_finished_orders_never_printed_once_confirmed()
        {
            using (var shell = new Shell())
            {
                var form = Open(shell, "WMS.Man.Pick.Report.Main.View", Choose("cbMoveType", 21, "cbStatus", -100));
                // With every status listed there are three orders, yet the batch below prints only
                // one of them.
                Assert.Equal(3, Rows<PickOrder>(Grid<WMS.Man.TPL.Report.Main.AView>(form)).Count);
                var before = PrintedFiles();
                using (var d = new Dialogs(DialogResult.No))
                {
                    Click(form, "批量打印");
                    Assert.Contains(d.Shown, x => x.Contains("共1个任务"));
                }
                // The No answer to the batch question must print nothing.
                Assert.Empty(PrintedSince(before));

                // before is unchanged, so the single file found next comes from this Yes round,
                // since the No round printed nothing.
                using (new Dialogs(DialogResult.Yes))
                    Click(form, "批量打印");
                var printed = PrintedSince(before);
                Assert.Single(printed);
                Assert.Contains("code=SO20261201", printed[0]);
                // After the batch, no order is left to print, and the item is disabled.
                Assert.False(Command(form, "批量打印").Enabled);
            }
        }

        /// <summary>
        /// Runs test on the third-party order screen, then gives the stand-in's orders back their
        /// state and drops the pick tasks made.
        /// </summary>
        private void OnTPLScreen(Action<Form> test, Action<Control> set = null)
        {
            // Each order is copied field by field into a new TPLOrder, and the finally block
            // copies the values back into the same objects by index, so the store's list must keep
            // its order and count during the test. The finally block runs even when an assert
            // fails, and it also empties the store's pick tasks.
            var orders = _standIn.Server.Store.All<TPLOrder>();
            var saved = orders.Select(x => { var c = new TPLOrder(); Objects.Assign(x, c); return c; }).ToList();
            try
            {
                using (var shell = new Shell())
                    test(Open(shell, "WMS.Man.TPL.Report.Main.View", set));
            }
            finally
            {
                for (int i = 0; i < saved.Count; i++) Objects.Assign(saved[i], orders[i]);
                _standIn.Server.Store.All<WmsServer.OrderPickTask>().Clear();
            }
        }

        [Fact]
        public void The_third_party_orders_show_root_orders_by_ownership_with_their_related_orders_and_lines()
        {
            // The test body gets the opened form; the setter chooses cbFlag 2 before the first
            // refresh.
            OnTPLScreen(form =>
            {
                var grid = Grid<WMS.Man.TPL.Report.Main.AView>(form);
                Assert.Equal(new[] { "TP20261203", "TP20261201" }, Rows<TPLOrder>(grid).Select(x => x.id));

                Select<TPLOrder>(grid, x => x.id == "TP20261201");
                var related = Grid<WMS.Man.TPL.Report.Main.SubView>(form);
                // The related grid lists the root order itself along with the orders tied to it.
                Assert.Equal(new[] { "TP20261201", "TP20261202" }, Rows<TPLOrder>(related).Select(x => x.id));
                Assert.Equal(new[] { "SO20261211", "SO20261211" }, Rows<TPLOrderItem>(form).Select(x => x.order_code));

                Select<TPLOrder>(related, x => x.id == "TP20261202");
                // Making a related order current switches the line grid to that order's lines.
                Assert.Equal(new[] { "13" }, Rows<TPLOrderItem>(form).Select(x => x.id));
            }, Choose("cbFlag", 2));
        }

        [Fact]
        public void Only_a_failed_order_is_retried_and_its_transfer_then_shows_executed()
        {
            OnTPLScreen(form =>
            {
                var grid = Grid<WMS.Man.TPL.Report.Main.AView>(form);
                Select<TPLOrder>(grid, x => x.id == "TP20261201");
                // TP20261201 is not a failed order, so the retry item is disabled once it is
                // current.
                Click(form, "再次执行");
                Assert.False(Command(form, "再次执行").Enabled);

                Select<TPLOrder>(grid, x => x.id == "TP20261203");
                Click(form, "再次执行");
                var stored = _standIn.Server.Store.All<TPLOrder>().Single(x => x.id == "TP20261203");
                Assert.Equal(1, stored.tpl_status_id);
                Assert.Null(stored.error);
                Assert.Equal("已执行", Rows<TPLOrder>(grid).Single(x => x.id == "TP20261203").tpl_status);
                // The retry changed only the selected order: TP20261204 keeps its status id.
                Assert.Equal(-2, _standIn.Server.Store.All<TPLOrder>().Single(x => x.id == "TP20261204").tpl_status_id);
            });
        }

        [Fact]
        public void A_confirmed_pick_creates_the_orders_pick_task_once()
        {
            OnTPLScreen(form =>
            {
                // The live store list is kept, so later asserts see the tasks the server adds.
                var tasks = _standIn.Server.Store.All<WmsServer.OrderPickTask>();
                Select<TPLOrder>(Grid<WMS.Man.TPL.Report.Main.AView>(form), x => x.id == "TP20261201");
                using (var d = new Dialogs(DialogResult.No))
                {
                    Click(form, "下发任务");
                    // The confirmation names the customer and order of the current row; answering
                    // No must create no task.
                    Assert.Contains(d.Shown, x => x.Contains("城东大药房的订单SO20261211"));
                }
                Assert.Empty(tasks);

                using (new Dialogs(DialogResult.Yes))
                    Click(form, "下发任务");
                var task = tasks.Single();
                Assert.Equal("TP20261201", task.bill_ids);
                Assert.Equal(999, task.rsz_id);
                Assert.Equal(2, task.tpl_flag);
                // The confirmed pick stores the order's id, zone and flag on the task and moves
                // the order's status id to 1.
                Assert.Equal(1, _standIn.Server.Store.All<TPLOrder>().Single(x => x.id == "TP20261201").status_id);

                // The row still shows the order as created: a second pick is refused by the server.
                using (var d = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    // Yes answers the confirmation again, and OK closes the server's refusal
                    // message; the task list must still hold only one task.
                    Click(form, "下发任务");
                    Assert.Contains(d.Shown, x => x.Contains("不能下发拣货任务"));
                }
                Assert.Single(tasks);
            });
        }
    }
}
