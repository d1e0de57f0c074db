/*
 * Exposes an item's extension flags as bool properties, each tagged with InvExtValue naming its
 * bit in the packed ext_id. IInvExtHelp.ToExt reads these tags to build ext_id.
 */
namespace WMS.Inv.InvExt
{
    public interface IInvExt
    {
        [InvExtValue(1)]
        bool is_ephedrine { get; set; }

        /// <summary>
        /// 赠品
        /// </summary>
        [InvExtValue(2)]
        bool is_gift { get; set; }

        [InvExtValue(32)]
        bool is_rtp_fda { get; set; }

        [InvExtValue(64)]
        bool is_dc { get; set; }

        [InvExtValue(128)]
        bool is_cc { get; set; }

        [InvExtValue(256)]
        bool is_app { get; set; }

        [InvExtValue(512)]
        bool is_va { get; set; }

        [InvExtValue(1024)]
        bool is_cm { get; set; }

        /// <summary>
        /// Being an int, this property fails ToExt's bool check, so its tag of 0 is never ORed in.
        /// </summary>
        [InvExtValue(0)]
        int ext_id { get; set; }
    }
}
