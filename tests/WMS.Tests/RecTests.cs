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
        private readonly StandIn _standIn;

        public RecTests(StandIn standIn)
        {
            _standIn = standIn;
        }

        private static FrmMain Open(Shell shell)
        {
            // Shown as the program shows it, so the screen's controls are bound.
            shell.Main.Show();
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
            if (!vm.Orders.Any(x => x.id == orderId))
            {
                Pick(view, "dtpMin", new DateTime(2026, 11, 1));
                Pick(view, "cboOrderStatus", -100);
                Tool(view, "tsbRefresh").PerformClick();
            }
            view.bsRecOrders.Position = vm.Orders.IndexOf(vm.Orders.Single(x => x.id == orderId));
            Assert.True(Shell.Wait(() => vm.RecItems.Count > 0 && vm.RecItems.All(x => x.mid == orderId)));
            return vm;
        }

        private static ToolStripItem Tool(FrmMain view, string name)
        {
            return view.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(x => x.Name == name || x.Text == name);
        }

        private static void Pick(Control form, string name, object value)
        {
            var c = form.Controls.Find(name, true)[0];
            if (c is ComboBox) ((ComboBox)c).SelectedValue = value;
            else ((DateTimePicker)c).Value = (DateTime)value;
            foreach (Binding b in c.DataBindings) b.WriteValue();
        }

        private static void Enter(Control form, string name, string text)
        {
            var t = form.Controls.Find(name, true)[0];
            t.Text = text;
            foreach (Binding b in t.DataBindings) b.WriteValue();
        }

        private static void Click(Control form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        private static string Day(int months)
        {
            return DateTime.Today.AddMonths(months).ToString("yyyyMMdd");
        }

        private RecOrder Order(string id)
        {
            return _standIn.Server.Store.All<RecOrder>().Single(x => x.id == id);
        }

        private RecRecItem[] Rows(string lineId)
        {
            return _standIn.Server.Store.All<RecRecItem>().Where(x => x.id == lineId).ToArray();
        }

        private static string[] Codes(DataGridView grid)
        {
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
                Assert.Equal(new[] { "CG2026004", "CG2026002" }, Codes(grid));
                Enter(view, "txtPartner", string.Empty);
                Pick(view, "dtpMin", new DateTime(2026, 11, 1));
                Pick(view, "cboOrderStatus", 2);
                Assert.Equal(new[] { "CG2026005" }, Codes(grid));
                Pick(view, "cboMoveType", 32);
                Pick(view, "cboOrderStatus", -100);
                Assert.Equal(new[] { "XT2026003" }, Codes(grid));
                Pick(view, "cboMoveType", -100);

                var vm = Select(view, "RO2026004");
                Assert.Equal(new[] { "RC031", "RC032" }, vm.RecItems.Select(x => x.rec_id).ToArray());
                Assert.True(Shell.Wait(() => vm.TraceItems.Count == 2));
                Assert.Equal(20, vm.TraceItems.Sum(x => x.check_checked_qty));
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
                Assert.Equal(40, row.left_rec_qty);
                Assert.Equal(1, Order("RO2026001").rec_status_id);
                Assert.Equal(1, Order("RO2026001").rec_item_count);
                Assert.True(Shell.Wait(() => vm.RecItems.Any(x => x.id == "RI001" && x.rec_qty == 60)));
            }
        }
    }
}
