/*
 * Prints waybill packs through each provider that BaseWBPrintProvider.CreatePrintProvider makes
 * for a type number, against a PrintAgent that the PrintHelpers class fixture starts once for all
 * tests of the class and stops on disposal. Order makes orders with random waybill ids, and Pack
 * wraps them in one PrintDataPack. Print creates the provider, optionally waits for its private
 * socket to open, prints, blocks until AfterPrint reports, and closes it. Results are read from
 * the pack's items and from text files under printed that Printed matches by the orders' waybill
 * ids.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalriLix;
using Smart.Data.WMS;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// The print helpers' stand-in (stubs/PrintAgent) on the ports the providers use, for the class.
    /// </summary>
    public sealed class PrintHelpers : IDisposable
    {
        /// <summary>
        /// Started in the constructor and stopped in Dispose, so it brackets every test of
        /// WaybillTests; the socket-error test stops and restarts it on its own.
        /// </summary>
        public PrintAgent.Agent Agent { get; private set; }

        public PrintHelpers()
        {
            Agent = new PrintAgent.Agent();
            Agent.Start();
        }

        public void Dispose()
        {
            Agent.Stop();
        }
    }

    /// <summary>
    /// Waybill (面单) printing with 005's providers as WBService (019 Review/WB) uses them: the provider
    /// that CreatePrintProvider gives for the gateway id, Print of a pack built from the orders, and
    /// AfterPrint telling for each order whether it printed. The couriers' helpers are the stand-in.
    /// </summary>
    public class WaybillTests : IClassFixture<PrintHelpers>
    {
        private readonly PrintHelpers _helpers;

        public WaybillTests(PrintHelpers helpers)
        {
            _helpers = helpers;
        }

        private static B2COrder Order(string label = null)
        {
            // The "WB" prefix plus ten hex digits of a new GUID makes each waybill id unique, so
            // Printed can tell this test's file from earlier ones.
            string wb = "WB" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // A null label gets the default JSON block; an empty string is kept as is, and that is
            // what the failure tests pass.
            return new B2COrder
            {
                id = Guid.NewGuid().ToString(), order_id = "SO" + wb, wb_id = wb, note = "备注" + wb, note_template = "wbnote",
                // The gateway's label: CaiNiao and PDD read it as their encrypted-content block.
                print_data = label ?? "{\"encryptedData\":\"" + wb + "-密文\",\"signature\":\"sig\",\"templateURL\":\"http://tpl/wb\",\"ver\":\"1\"}",
            };
        }

        /// <summary>
        /// The pack as WBService.SendToPrinter builds it (with the sender and template of a split gateway).
        /// </summary>
        private static PrintDataPack Pack(params B2COrder[] orders)
        {
            // Items copy their orders' fields and keep the order itself, in argument order, so
            // results line up with the orders by index.
            return new PrintDataPack
            {
                Printer = "面单打印机", TaskId = Guid.NewGuid().ToString(), Template = "http://tpl/wb",
                SenderAddr = new Address { Name = "张三", FullAddress = "示例省示例市示例路1号", Mobile = "10000000000", Tel = "010-1" },
                Items = orders.Select(x => new PrintData
                {
                    wb_id = x.wb_id, id = x.id, note = x.note, note_template = x.note_template, print_data = x.print_data, order_id = x.order_id, order = x,
                }).ToList(),
            };
        }

        /// <summary>
        /// Prints the pack once the provider's socket is up (WBService makes its providers long before
        /// it prints) and returns the pack that AfterPrint reports.
        /// </summary>
        private static PrintDataPack Print(int type, PrintDataPack pack, bool waitOpen = true)
        {
            // type selects the provider; the tests use 0, 2, 3, 4 and 7.
            var provider = BaseWBPrintProvider.CreatePrintProvider(type);
            // The private socket field is absent for some providers, in which case GetField
            // returns null and no wait happens.
            var field = provider.GetType().GetField("socket", BindingFlags.NonPublic | BindingFlags.Instance);
            if (waitOpen && field != null)
            {
                var socket = (WebSocket4Net.WebSocket)field.GetValue(provider);
                // Waits up to 10000 ms for the connection; with waitOpen false the pack is printed
                // while the socket is still opening or cannot open.
                Assert.True(SpinWait.SpinUntil(() => socket.State == WebSocket4Net.WebSocketState.Open, 10000), "打印控件未连接");
            }
            PrintDataPack done = null;
            var ev = new ManualResetEventSlim();
            // The handler stores the pack and sets the event, so the test thread can block until
            // the result arrives, for at most 10000 ms.
            provider.AfterPrint += (s, p) => { done = p; ev.Set(); };
            provider.Print(pack);
            Assert.True(ev.Wait(10000), "没有打印结果");
            provider.Close();
            // The reported pack must be the same object that was passed in, since its items carry
            // the per-order results.
            Assert.Same(pack, done);
            return done;
        }

        /// <summary>
        /// Returns the first file under printed named "*-{name}.txt" whose text contains every
        /// given waybill id, or null if none does; for orders WB1 and WB2, a file holding only WB1
        /// is skipped.
        /// </summary>
        private static string Printed(string name, params B2COrder[] orders)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            return Directory.GetFiles(dir, "*-" + name + ".txt").Select(File.ReadAllText)
                .FirstOrDefault(t => orders.All(o => t.Contains(o.wb_id)));
        }

        [Theory]
        [InlineData(2, "PDD")]
        [InlineData(3, "CaiNiao")]
        [InlineData(4, "JD")]
        [InlineData(7, "VOP")]
        public void HelperPrintsEachOrderOfThePack(int type, string vendor)
        {
            B2COrder a = Order(), b = Order();
            var done = Print(type, Pack(a, b));

            Assert.True(done.IsPrinted);
            Assert.All(done.Items, x => { Assert.Equal(0, x.error_type); Assert.True(x.printed); });
            // The provider writes a file named after the vendor, which must name both waybills and
            // carry the pack's printer.
            var file = Printed(vendor, a, b);
            Assert.NotNull(file);
            Assert.Contains("printer: 面单打印机", file);
        }

        [Theory]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(7)]
        public void PackPrintedWhileTheSocketStillOpensIsSentOnceItOpens(int type)
        {
            // Printing right after the provider is made means the pack has to wait in the provider
            // until the socket opens; every item still ends up printed.
            var done = Print(type, Pack(Order(), Order()), false);

            Assert.All(done.Items, x => Assert.True(x.printed));
        }

        [Fact]
        public void NonePrintsThePackWithItsReportTemplate()
        {
            // A random template name with a minimal report under fmt lets the type 0 provider find
            // a report and name its output after it.
            string template = "wb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Directory.CreateDirectory("fmt");
            File.WriteAllText(Path.Combine("fmt", template + ".frx"), "<Report />");
            B2COrder a = Order(), b = Order();
            a.note_template = b.note_template = template;

            var done = Print(0, Pack(a, b));

            Assert.All(done.Items, x => Assert.Equal(0, x.error_type));
            Assert.Contains("printer: 面单打印机", Printed(template, a, b));
        }

        [Fact]
        public void NoneWithoutTemplateTellsAndStillPrints()
        {
            B2COrder a = Order(), b = Order();
            a.note_template = b.note_template = null;
            // Type 0 without a template shows a dialog, answered OK, yet every item still ends
            // with error_type 0 and a file named "report" is written.
            using (var d = new Dialogs(DialogResult.OK))
            {
                var done = Print(0, Pack(a, b));

                Assert.Contains(d.Shown, s => s.Contains("打印错误需要设置Template作为打印格式名称"));
                Assert.All(done.Items, x => Assert.Equal(0, x.error_type));
            }
            Assert.NotNull(Printed("report", a, b));
        }

        [Fact]
        public void JdFailsOnlyTheLabelsTheHelperNames()
        {
            // Only b's empty label is bad, and results line up by index: a, b, c give printed
            // true, false, true and error_type 0, -9000, 0, with only b carrying the error text.
            B2COrder a = Order(), b = Order(""), c = Order();
            var done = Print(4, Pack(a, b, c));

            Assert.Equal(new[] { true, false, true }, done.Items.Select(x => x.printed));
            Assert.Equal(new[] { 0, -9000, 0 }, done.Items.Select(x => x.error_type));
            Assert.Equal("面单数据为空", done.Items[1].error);
        }

        [Fact]
        public void VopFailedResultFailsEveryOrder()
        {
            // With type 7, one empty label fails the whole pack: both items are unprinted with
            // -9000 and share one error that names the second label by its 1-based position.
            var done = Print(7, Pack(Order(), Order("")));

            Assert.All(done.Items, x => { Assert.False(x.printed); Assert.Equal(-9000, x.error_type); Assert.Equal("第2张面单数据为空", x.error); });
        }

        [Fact]
        public void WithoutTheHelperEveryOrderFailsWithTheSocketError()
        {
            // With the agent stopped the socket never opens, hence waitOpen false; every item gets
            // -9000 and a socket error text, and the restart in finally keeps the class fixture
            // usable for later tests.
            _helpers.Agent.Stop();
            try
            {
                var done = Print(3, Pack(Order(), Order()), false);

                Assert.All(done.Items, x =>
                {
                    Assert.False(x.printed);
                    Assert.Equal(-9000, x.error_type);
                    Assert.StartsWith("打印控件出错(Socket)：", x.error);
                });
            }
            finally
            {
                _helpers.Agent.Start();
            }
        }
    }
}
