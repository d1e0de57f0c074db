/*
 * Parses a wh_addr string whose fields are separated by the two-character sequence "$$" into an
 * OrderPartner. The fields are taken by position: code, name, contact, telephone, then address.
 * Input with fewer than five parts throws an exception, and any parts past the fifth are ignored.
 */
using System;

namespace WMS.Bill.Interface.Model
{
    /// <summary>
    /// 单据操作辅助类，提供一些公共的单据静态方法
    /// </summary>
    public static class BillHelper
    {
        /// <summary>
        /// 订单的地址分割用，连续字符串，是语义化，不是单字符
        /// </summary>
        private static string[] OrderAddressSplitChar = new string[] { "$$" };
        /// <summary>
        /// 根据wh_addr字符串，获取OrderPartner
        /// </summary>
        /// <param name="wh_addr"></param>
        /// <returns></returns>
        public static OrderPartner GetOrderPartner(string wh_addr)
        {
            // StringSplitOptions.None keeps empty fields, so "A$$$$C$$D$$E" yields five parts with
            // an empty name rather than four; a null wh_addr throws here before any length check.
            string[] addr_info = wh_addr.Split(OrderAddressSplitChar, StringSplitOptions.None);
            // Split never returns null, so only the length test can fire; "A$$B$$C$$D" gives four
            // parts and throws.
            if (addr_info == null || addr_info.Length < 5) throw new Exception("解析客户第二地址时出错，必须为  客户编码" + OrderAddressSplitChar[0] + "客户名" + OrderAddressSplitChar[0] + "联系人" + OrderAddressSplitChar[0] + "电话" + OrderAddressSplitChar[0] + "地址");

            return new OrderPartner()
            {
                partner_code = addr_info[0],
                partner_name = addr_info[1],
                contact_by_name = addr_info[2],
                partner_tel = addr_info[3],
                partner_address = addr_info[4]
            };
 
        }
    }

    public class OrderPartner
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string partner_code { get; set; }
        /// <summary>
        /// 客户网点名称
        /// </summary>
        public string partner_name { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string contact_by_name { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string partner_address { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string partner_tel { get; set; }
    }
}
