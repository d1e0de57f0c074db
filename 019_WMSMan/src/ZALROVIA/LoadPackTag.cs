namespace WMS.Man.ZALROVIA
{
    /// <summary>
    /// Plain holder for one label's printed values. Nothing here validates them, so box_count and
    /// pack_index may be zero or negative and the strings may be null.
    /// </summary>
    public class LoadPackTag
    {
        /// <summary>
        /// 电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 配送对象全称
        /// </summary>
        public string partner_name { get; set; }
        /// <summary>
        /// 联系地址和联系人
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 装箱数
        /// </summary>
        public int box_count { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string link_man { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int pack_index { get; set; }
        /// <summary>
        /// 配送方式DPS
        /// </summary>
        public string oname { get; set; }
    }
}
