using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FDACodeTools;
using FDACodeTools.View;
using Smart.Data.WMS;
using WMS.Inv.InvExt;
using Xunit;
using AppContext = Smart.Data.WMS.AppContext;

namespace WMS.Tests
{
    /// <summary>
    /// Drug supervision codes (002 FDACodeTools) as its harness drives them: FDAHelper.Set opens the
    /// scan window (View.FDAView) for an item, values entered there are checked, counted by their
    /// drug's code pack (read from the stand-in, or entered in FDAEditView and saved to it) and
    /// written to the item's fda_code.
    /// </summary>
    [Collection("server")]
    public class FdaCodeTests
    {
        private static FDAView _view;

        public FdaCodeTests(StandIn standIn)
        {
            // The helper reads the system config when it is first used, as after the program's start.
            if (AppContext.Instans.Configs.System == null) AppContext.Instans.Configs.RefreshSystemConfig();
            if (_view == null)
            {
                _view = new FDAView();
                FDAHelper.Instance.SetView(_view);
            }
        }

        private sealed class Scan
        {
            public bool Ended;
            public int Count;
            public readonly List<int> Added = new List<int>();
            public List<string> Shown;
            public Exception Error;
        }

        private static FDAItem Item(int invId, decimal qty)
        {
            return new FDAItem { inv_id = invId, inv_name = "药品" + invId, inv_spec = "10mg*10", inv_manu = "药厂",
                approval_no = "国药准字H" + invId, fda_checked_qty = qty, is_supervise_code = true };
        }

        /// <summary>
        /// Opens the scan window for item and enters the values in it; the windows they open are
        /// answered in turn (a code pack dialog gets the qty of packs, in turn) and the scan window is
        /// then closed with close. Set's error, if any, is kept.
        /// </summary>
        private static Scan Run(IFDAItem item, DialogResult close, DialogResult[] answers, string[] packs, params string[] values)
        {
            var r = new Scan { Shown = new List<string>() };
            var answer = new Queue<DialogResult>(answers ?? new DialogResult[0]);
            var pack = new Queue<string>(packs ?? new string[0]);
            FDAHelper.Instance.Added = n => r.Added.Add(n);
            using (var d = new Dialogs(close))
            {
                d.OnShown = f =>
                {
                    foreach (var v in values)
                    {
                        // One Dialogs a value: the code pack dialog is one window shown again.
                        using (var inner = new Dialogs(answer.Count > 0 ? answer.ToArray() : new[] { DialogResult.OK }))
                        {
                            inner.OnShown = e => { if (e is FDAEditView) e.Controls.Find("txtQty", true)[0].Text = pack.Dequeue(); };
                            _view.DoInputValue(v);
                            r.Shown.AddRange(inner.Shown);
                            foreach (var x in inner.Shown) if (answer.Count > 0) answer.Dequeue();
                        }
                    }
                    r.Ended = f.DialogResult == DialogResult.OK;
                    r.Count = FDAHelper.Instance.AllCount;
                };
                try { FDAHelper.Instance.Set(null, item); }
                catch (Exception ex) { r.Error = ex; }
            }
            return r;
        }

        private static string Code(string product, int serial)
        {
            return product + serial.ToString("D13");
        }

        [Fact]
        public void Codes_of_a_known_pack_are_counted_until_the_checked_quantity_ends_the_scan()
        {
            var item = Item(11513, 20);
            // The server holds two packs for the product: the latest (10 a code) counts.
            var r = Run(item, DialogResult.OK, null, null, Code("8127036", 1), Code("8127036", 2) + "!");
            Assert.Null(r.Error);
            Assert.True(r.Ended);
            Assert.Empty(r.Shown);
            Assert.Equal(new[] { 10, 10 }, r.Added);
            Assert.Equal(2, r.Count);
            Assert.Equal(Code("8127036", 1) + "#" + Code("8127036", 2), item.fda_code);
            Assert.Equal(20, FDAHelper.Instance.AllQty);
        }

        [Fact]
        public void Wrong_codes_are_refused_with_the_reason()
        {
            var item = Item(11513, 15);
            var r = Run(item, DialogResult.Cancel,
                new[] { DialogResult.OK, DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.OK }, null,
                "812703600000000000011", "91270360000000000011",
                // another item's product code: not changed to this one
                Code("8100002", 11),
                Code("8127036", 12), Code("8127036", 12), Code("8127036", 13));
            // Closed before the quantity was scanned.
            Assert.Equal("需要扫描监管码!", r.Error.Message);
            Assert.Equal(new[] { Code("8127036", 12) }, FDAHelper.Instance.BindItems.Select(x => x.value));
            Assert.Equal(Code("8127036", 12), item.fda_code);
            Assert.Collection(r.Shown,
                x => Assert.Contains("请扫描20位以8开头的监管码", x),
                x => Assert.Contains("请扫描20位以8开头的监管码", x),
                x => Assert.Contains("系统记录商品不匹配", x),
                x => Assert.Contains("监管码已扫描:" + Code("8127036", 12), x),
                x => Assert.Contains("扫描数量20超过应扫数量15", x));
        }

        [Fact]
        public void Keys_remove_a_code_clear_the_list_and_end_the_scan()
        {
            var item = Item(11513, 30);
            var r = Run(item, DialogResult.OK, null, null,
                Code("8127036", 21), Code("8127036", 22), "-" + Code("8127036", 21));
            Assert.Equal(Code("8127036", 22), item.fda_code);
            Assert.False(r.Ended);
            Assert.Equal(1, r.Count);

            r = Run(item, DialogResult.OK, null, null, Code("8127036", 23), "-*", "", Code("8127036", 24));
            // "-*" clears the code the item had too; an empty value ends only a scan that has its quantity.
            Assert.False(r.Ended);
            Assert.Equal(Code("8127036", 24), item.fda_code);

            Assert.True(Run(item, DialogResult.OK, null, null, FDAKeys.End).Ended);
            var pass = AppContext.Instans.Configs.System.FDACode.PassKey;
            Assert.True(Run(item, DialogResult.OK, null, null, pass + "123").Ended);
            Assert.Equal(Code("8127036", 24), item.fda_code);
        }

        [Fact]
        public void An_unknown_pack_is_entered_once_saved_to_the_server_and_counted()
        {
            var item = Item(30001, 12);
            var r = Run(item, DialogResult.OK, null, new[] { "6" }, Code("8130001", 1), Code("8130001", 2));
            Assert.True(r.Ended);
            Assert.Equal(new[] { 6, 6 }, r.Added);
            Assert.Single(r.Shown);
            Assert.Contains("监管码装量", r.Shown[0]);
            Assert.Contains("药品30001", r.Shown[0]);
            var saved = AppContext.Instans.Call(x => x.GetFDADrug(new FDADrug { code = "8130001", inv_id = 30001 })).Single();
            Assert.Equal(6, saved.qty);
            Assert.Equal("国药准字H30001", saved.appr_tx);
            Assert.NotNull(saved.updated_at);
        }

        [Fact]
        public void A_pack_is_edited_reassigned_from_another_item_or_left_unsaved_on_cancel()
        {
            var item = Item(30002, 100);
            var r = Run(item, DialogResult.Cancel,
                new[] { DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.Cancel },
                new[] { "3", "4", "8", "9" },
                Code("8130002", 1), "?" + Code("8130002", 1), Code("8130002", 2),
                // the server knows this product code for another item: confirmed, it is entered for this one
                Code("8100002", 31),
                Code("8130003", 1));
            Assert.Equal(new[] { 3, 4, 8 }, r.Added);
            Assert.Equal(4, r.Shown.Count(x => x.StartsWith("监管码装量")));
            var packs = AppContext.Instans.Call(x => x.GetFDADrug(new FDADrug { inv_id = 30002 }));
            Assert.Equal(new[] { 3, 4 }, packs.Where(x => x.code == "8130002").OrderBy(x => x.updated_at).Select(x => x.qty));
            Assert.Equal(8, packs.Single(x => x.code == "8100002").qty);
            Assert.DoesNotContain(packs, x => x.code == "8130003");
            // The other item keeps its own pack.
            Assert.Equal(5, AppContext.Instans.Call(x => x.GetFDADrug(new FDADrug { code = "8100002", inv_id = 20001 })).Single().qty);
        }

        [Fact]
        public void A_pack_size_outside_1_to_1000000_is_not_sent()
        {
            var man = new FDABufferMan(new List<FDADrug>());
            var ex = Assert.Throws<Exception>(() => man.Update(new FDADrug { code = "8130009", inv_id = 30009, qty = 0 }));
            Assert.Equal("装量不能小于1", ex.Message);
            ex = Assert.Throws<Exception>(() => man.Update(new FDADrug { code = "8130009", inv_id = 30009, qty = 1000001 }));
            Assert.Equal("装量不能大于1000000", ex.Message);
            man.Update(new FDADrug { code = "8130009", inv_id = 30009, qty = 1000000 });
            Assert.Equal(1000000, AppContext.Instans.Call(x => x.GetFDADrug(new FDADrug { code = "8130009" })).Single().qty);
        }

        [Fact]
        public void Items_that_need_no_scan_open_no_window()
        {
            var none = new List<FDAItem>
            {
                new FDAItem { inv_id = 11513, fda_checked_qty = 10 },
                new FDAItem { inv_id = 11513, fda_checked_qty = 10, is_supervise_code = true, dir = -1, ext_id = InvExtDefine.is_rtp_fda_out_dis },
                new FDAItem { inv_id = 11513, fda_checked_qty = 10, is_supervise_code = true, dir = 1, ext_id = InvExtDefine.is_rtp_fda_in_dis },
                new FDAItem { inv_id = 11513, fda_checked_qty = 0, is_supervise_code = true },
                new FDAItem { inv_id = 11513, fda_checked_qty = 9, is_supervise_code = true, ext_id = InvExtDefine.is_rtp_fda_only_fcl, fcl_qty = 10 },
            };
            using (var d = new Dialogs(DialogResult.Cancel))
            {
                foreach (var item in none) FDAHelper.Instance.Set(null, item);
                Assert.Empty(d.Shown);
            }
            // A full case of an only-full-case item, or an outbound item disabled inbound only, is scanned.
            var r = Run(new FDAItem { inv_id = 11513, fda_checked_qty = 10, is_supervise_code = true, ext_id = InvExtDefine.is_rtp_fda_only_fcl, fcl_qty = 10 }, DialogResult.Cancel, null, null);
            Assert.Equal("需要扫描监管码!", r.Error.Message);
            r = Run(new FDAItem { inv_id = 11513, fda_checked_qty = 10, is_supervise_code = true, dir = -1, ext_id = InvExtDefine.is_rtp_fda_in_dis }, DialogResult.Cancel, null, null);
            Assert.Equal("需要扫描监管码!", r.Error.Message);
        }
    }
}
