/*
 * Defines the bit values that pack an item's extension flags into one int, each a distinct power
 * of two from 1 to 131072, and supplies two lazy sequences of them. The generic GetAllItems pairs
 * bits with setters on a given object for IInvExtHelp.FromExt, while the parameterless one yields
 * only bit values. The static fields are read when a sequence is enumerated, not when the iterator
 * is created.
 */
using System;
using System.Collections.Generic;

namespace WMS.Inv.InvExt
{
    public static class InvExtDefine
    {
        /// <summary>
        /// Bits 4, 8 and 16 are named is_saved1 to is_saved3, and neither iterator yields them.
        /// </summary>
        public static int is_ephedrine = 1;
        public static int is_gift = 2;
        public static int is_saved1 = 4;
        public static int is_saved2 = 8;
        public static int is_saved3 = 16;
        public static int is_rtp_fda = 32;
        public static int is_dc = 64;
        public static int is_cc = 128;
        public static int is_app = 256;
        public static int is_va = 512;
        public static int is_cm = 1024;
        public static int is_rtp_fda_out_dis = 2048;
        public static int is_rtp_fda_in_dis = 4096;
        public static int is_injectio = 8192;
        public static int is_biological = 16384;
        public static int is_rtp_fda_only_fcl = 32768;
        public static int is_cross_rx = 65536;
        public static int is_trace_code = 131072;



        public static IEnumerable<KeyValuePair<int, Action<bool>>> GetAllItems<T>(T t) where T : IInvExt
        {
            // Each lambda captures t, so invoking the Action writes the flag straight onto that
            // object. Seven pairs come out, in this order.
            yield return new KeyValuePair<int, Action<bool>>(is_ephedrine, b => t.is_ephedrine = b);
            yield return new KeyValuePair<int, Action<bool>>(is_gift, b => t.is_gift = b);            
            yield return new KeyValuePair<int, Action<bool>>(is_dc, b => t.is_dc = b);
            yield return new KeyValuePair<int, Action<bool>>(is_cc, b => t.is_cc = b);
            yield return new KeyValuePair<int, Action<bool>>(is_app, b => t.is_app = b);
            yield return new KeyValuePair<int, Action<bool>>(is_va, b => t.is_va = b);
            yield return new KeyValuePair<int, Action<bool>>(is_cm, b => t.is_cm = b);
        }

        public static IEnumerable<int> GetAllItems()
        {
            // Yields fourteen bits: the seven that the generic overload pairs with setters, then
            // seven that no IInvExt property carries.
            yield return is_ephedrine;
            yield return is_gift;
            yield return is_dc;
            yield return is_cc;
            yield return is_app;
            yield return is_va;
            yield return is_cm;
            yield return is_rtp_fda_out_dis;
            yield return is_rtp_fda_in_dis;
            yield return is_injectio;
            yield return is_biological;
            yield return is_rtp_fda_only_fcl;
            yield return is_cross_rx;
            yield return is_trace_code;
        }
    }
}
