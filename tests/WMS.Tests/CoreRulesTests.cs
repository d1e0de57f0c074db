/*
 * Checks the trace-code input rules, the editable record base, the save-result check and the XML
 * form of the configs, all without a server. Root and Dal are minimal doubles of the RTP
 * interfaces. Dal's Lookup answers every code with one item for the asked code and owner, under
 * eid E1, so scanned codes match the context the test sets up. In the save-result test, the texts
 * of the questions shown are read from the Shown list of the Dialogs object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Calmerio.CalmerioException;
using Calmerio.Helper;
using Calmerio.Model;
using Calmerio.RTP;
using Calmerio.RTP.Input;
using Calmerio.RTP.Input.Validator;
using Calmerio.WMS.Config;
using Xunit;

namespace WMS.Tests
{
    public class CoreRulesTests
    {
        class Root : IRtpRoot
        {
            public int oid { get; set; }
            public int rtp_type { get; set; }
            public string eid { get; set; }
            public string rtp_inv_name { get; set; }
            public string lot_no { get; set; }
            public string rtp_did { get; set; }
            public string rtp_mid { get; set; }
            public int move_type_id { get; set; }
            public int rtp_qty { get; set; }
            public bool is_rtp_new { get; set; }
        }

        /// <summary>
        /// Lookup echoes the code and oid back with eid E1 and rate 1. PostI returns its argument
        /// unchanged, and GetI returns an empty set.
        /// </summary>
        class Dal : IRtpDalClient
        {
            public RtpOrderItemGO Lookup(RtpOrderItem o)
            {
                var go = new RtpOrderItemGO();
                go.Items.Add(new RtpOrderItem { code = o.code, oid = o.oid, eid = "E1", rate = 1 });
                return go;
            }
            public RtpOrderItemPM PostI(RtpOrderItemPM o) { return o; }
            public RtpOrderItemGO GetI(RtpOrderItem o) { return new RtpOrderItemGO(); }
        }

        [Fact]
        public void Trace_code_keys_add_remove_clear_and_complete_once()
        {
            var param = new RtpParam { IsCheckQty = true };
            // The context has oid 3 and the Root has rtp_qty 2. Two different keys therefore fill
            // the quantity, which is when Completed is raised.
            var ctx = new RtpContext { Param = param, Validator = new FDAValidator(param), oid = 3 };
            var container = new RtpContainer();
            ctx.Update(new Root { oid = 3, eid = "E1", rtp_qty = 2 }, container);
            var vm = new RtpInputVM(new Dal());
            vm.BeginEdit(ctx);
            int completed = 0;
            vm.Completed += (s, e) => completed++;

            // The key kept is the first seven characters of the 20-digit code.
            vm.Input("81234560000000000001");
            Assert.Equal("8123456", vm.Current.code);
            // The same key a second time throws, and so does a code too short to be a trace code.
            Assert.Throws<Exception>(() => vm.Input("81234560000000000001"));
            Assert.Throws<Exception>(() => vm.Input("12345"));
            // A leading '-' removes that key, which leaves the list empty again.
            vm.Input("-81234560000000000001");
            Assert.Equal(0, vm.ItemsCount);
            vm.Input("81234560000000000001");
            // An empty input while one key of two is held does not complete; '-*' then clears
            // every key.
            vm.Input("");
            Assert.Equal(0, completed);
            vm.Input("-*");
            Assert.Equal(0, vm.ItemsCount);

            vm.Input("81234560000000000001");
            vm.Input("81234570000000000001");
            // The second distinct key reaches rtp_qty 2 and completes once. An empty input
            // afterwards raises Completed a second time.
            Assert.Equal(1, completed);
            vm.Input("");
            Assert.Equal(2, completed);
        }

        [Fact]
        public void Trace_codes_of_a_type_all_removed_stay_removed_once_the_edit_ends()
        {
            var container = new RtpContainer();
            // Two codes of different rtp_type values; the edit covers only type 1.
            container.Init(new[] { new RtpOrderItem { code = "8123456", rtp_type = 1 }, new RtpOrderItem { code = "8123457", rtp_type = 2 } });
            container.BeginEdit(new RtpContext { rtp_type = 1 });
            // The removal of the last type-1 code has to outlive EndEdit, while the type-2 code
            // stays untouched.
            container.Remove("8123456");
            container.EndEdit();
            Assert.Equal(new[] { "8123457" }, container.GetAllItems().Select(x => x.code));
        }

        [Fact]
        public void Owner_config_survives_the_xml_round_trip_of_config_bin()
        {
            var c = new OwnerConfig { Name = "货主A", LoadOrderFromErp = true };
            // ObjectToBytes and objXmlDeserialize are the pair that writes and reads config_bin.
            // The non-ASCII name checks that such text survives the round trip.
            var back = (OwnerConfig)Compress.objXmlDeserialize(Compress.ObjectToBytes(c), typeof(OwnerConfig));
            Assert.Equal("货主A", back.Name);
            Assert.True(back.LoadOrderFromErp);
            var biz = (BizConfig)Compress.objXmlDeserialize(Compress.ObjectToBytes(new BizConfig()), typeof(BizConfig));
            // A default BizConfig comes back with its Common section not null.
            Assert.NotNull(biz.Common);
        }

        /// <summary>
        /// Rec has one property of each kind that Assign treats differently: a string, a decimal,
        /// the ver_ts string and a list.
        /// </summary>
        class Rec : EditableObject
        {
            public string code { get; set; }
            public decimal qty { get; set; }
            public string ver_ts { get; set; }
            public List<int> lines { get; set; }
        }

        [Fact]
        public void Assign_copies_values_and_strings_but_not_lists_or_ver_ts()
        {
            var s = new Rec { code = "A", qty = 2, ver_ts = "1", lines = new List<int>() };
            // The copy gets code and qty, but ver_ts and the list stay null. It therefore carries
            // neither the source's version stamp nor a shared list.
            var d = s.CreateFrom();
            Assert.Equal("A", d.code);
            Assert.Equal(2, d.qty);
            Assert.Null(d.ver_ts);
            Assert.Null(d.lines);
        }

        [Fact]
        public void Editable_record_rolls_back_and_tells_a_change()
        {
            var r = new Rec { code = "A" };
            r.BeginEdit();
            Assert.False(r.IsChanged);
            r.code = "B";
            Assert.True(r.IsChanged);
            r.CancelEdit();
            Assert.Equal("A", r.code);
            Assert.False(r.IsEditing);
        }

        [Fact]
        public void Save_result_error_is_thrown_and_a_question_sets_retry_by_the_answer()
        {
            // A result carrying Error throws BizException.
            Assert.Throws<BizException>(() => SaveResultTool.Check(new Post<string> { Error = "库存不足" }));
            var q = new Post<string> { Message = "继续?", IsRetry = true };
            // The question has IsRetry set and is answered No. After Check, IsRetry is false, and
            // the question's text was shown.
            using (var d = new Dialogs(DialogResult.No))
            {
                q.Check();
                Assert.Contains("继续?", d.Shown[0]);
            }
            Assert.False(q.IsRetry);
        }
    }
}
