/*
 * Plain holder implementing IInvExt. IInvExtHelp.FromExt fills its bools from ext_id, and ToExt
 * packs them back into an int.
 */
namespace WMS.Inv.InvExt
{
    public class InvExt : IInvExt
    {
        public int ext_id { get; set; }

        public bool is_ephedrine { get; set; }

        public bool is_gift { get; set; }

        public bool is_dc { get; set; }

        public bool is_cc { get; set; }

        public bool is_app { get; set; }

        public bool is_va { get; set; }

        public bool is_cm { get; set; }

        public bool is_rtp_fda { get; set; }
    }
}
