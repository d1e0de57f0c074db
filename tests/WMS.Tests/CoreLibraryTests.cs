/*
 * Unit checks for three helpers that need no server or window: inventory extension flags packed
 * into one integer, partner fields split from a '$$'-separated order string, and the classing of
 * scanned codes as barcodes, trace codes or unknown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Calmerio.Helper;
using Calmerio.Model;
using Calmerio.WMS.Config;
using WMS.Bill.Interface.Model;
using WMS.Inv.InvExt;
using Xunit;

namespace WMS.Tests
{
    public class CoreLibraryTests
    {
        [Fact]
        public void InvExt_flags_unpack_from_ext_id_and_pack_back()
        {
            // 64|2 is 66. FromExts must set both is_gift and is_dc on the first item, and ToExt
            // must pack them back to exactly 66, so no other flag bit is set.
            var items = new List<InvExt> { new InvExt { ext_id = 64 | 2 }, new InvExt { ext_id = 1024 } };
            items.FromExts();
            Assert.True(items[0].is_gift && items[0].is_dc);
            Assert.False(items[0].is_cm || items[0].is_ephedrine);
            Assert.True(items[1].is_cm);
            Assert.Equal(66, IInvExtHelp.ToExt(items[0]));
        }

        [Fact]
        public void Order_partner_is_read_from_five_dollar_separated_fields()
        {
            // Splitting on '$$' gives five fields: C1, an empty name, Li, 123 and Road. The fifth
            // field is the address, and a string of only three fields throws.
            var p = BillHelper.GetOrderPartner("C1$$$$Li$$123$$Road");
            Assert.Equal("C1", p.partner_code);
            Assert.Equal("", p.partner_name);
            Assert.Equal("Road", p.partner_address);
            Assert.Throws<Exception>(() => BillHelper.GetOrderPartner("C1$$Name$$Li"));
        }

        [Fact]
        public void Code_identity_tells_barcodes_fda_codes_and_batch_keys_apart()
        {
            Assert.Equal(CodeType.BarCode, CodeHelper.GetCodeIdentity("6903283400076", null, null).CodeType);
            var fda = CodeHelper.GetCodeIdentity("81234567890123456789", null, null);
            Assert.Equal(CodeType.FDACode, fda.CodeType);
            Assert.Equal("8123456", fda.Key);
            Assert.Equal(CodeType.Unknow, CodeHelper.GetCodeIdentity("", null, null).CodeType);
        }
    }
}
