namespace WMS.Man
{
    /// <summary>
    /// 发货包打印类
    /// </summary>
    public class LoadPackTag
    {
        /// <summary>
        /// 电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string partner_name { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 总共箱数
        /// </summary>
        public int box_count { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string link_man { get; set; }
        /// <summary>
        /// 第几箱
        /// </summary>
        public int pack_index { get; set; }
        /// <summary>
        /// Unlike the other members here, this one has no description; its content is not set
        /// anywhere in this class, so check the code that fills the label before relying on it.
        /// </summary>
        public string oname { get; set; }
    }
}
