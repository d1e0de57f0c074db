/*
 * Defines the order item that carries a scanned code, its rate and its identity keys. It also
 * defines wrapper types for fetching and posting items through Calmerio.Model, and the RtpParam
 * settings that drive validation and completion.
 */
using System;
using System.Collections.Generic;
using Calmerio.Model;

namespace Calmerio.RTP
{
    public class RtpOrderItem : IRtpRootId,IRtpInvKey ,IRtpIdKey
    {
        public int rtp_type { get; set; }
        public string code { get; set; }
        public string rtp_inv_name { get; set; }
        public string rtp_did { get; set; }
        public string rtp_mid { get; set; }
        /// <summary>
        /// Quantity that one item contributes; the input view model sums rate, not the item count,
        /// against rtp_qty.
        /// </summary>
        public int rate { get; set; }
        public string eid { get; set; }
        public int oid { get; set; }
        public string lot_no { get; set; }
    }

    public class RtpOrderItemGO : GetOut<RtpOrderItem>
    {
        public RtpOrderItemGO(GetOutType got) : base(got) { }
        public RtpOrderItemGO()
        {

        }
    }

    public class RtpOrderItemGI:GetIn<RtpOrderItem>
    {
        public RtpOrderItemGI() { }
    }

    public class RtpOrderItemPM : Post<IEnumerable<RtpOrderItem>>
    {
        public RtpOrderItemPM()
        {
            ObjName = "溯源明细列表";
        }
    }

    



    public class RtpParam
    {
        public int Sort { get; set; }
        /// <summary>
        /// 逗号分隔符
        /// </summary>
        public string Prefix { set; get; }

        public IEnumerable<string> PrefixItems()
        {
            // No trimming, and empty entries are kept, so 'A, B' yields 'A' and ' B'. A null
            // Prefix throws.
            return Prefix.Split(',');
        }

        public int[] MoveTypes { get; set; }

        /// <summary>
        /// When false, empty input completes the edit whatever the summed quantity.
        /// </summary>
        public bool IsCheckQty { get; set; }
    }



    public class RtpIdKey:IRtpIdKey
    {
        public int oid { get; set; }
        public int rtp_type { get; set; }
    }

        
}
