namespace WMS.Bill.Interface.Model
{
    /// <summary>
    /// Plain property bag implementing IErpChangeReq. action_id selects the kind of change: 1 for
    /// order status, 2 for address change. action_result holds 1 on success, and any other value
    /// means failure, with the reason in action_note. oid is an int even though its comment calls
    /// it the order creation time.
    /// </summary>
    public class ErpChangeReq : IErpChangeReq
    {
        /// <summary>
        /// Erp单号
        /// </summary>
        public string erp_id { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string erp_type_id { get; set; }
        /// <summary>
        /// 订单生成时间
        /// </summary>
        public int oid { get; set; }
        /// <summary>
        /// 变更客户名称
        /// </summary>
        public string pname { get; set; }
        /// <summary>
        /// 变更客户电话
        /// </summary>
        public string ptel { get; set; }
        /// <summary>
        /// 客户承运公司
        /// </summary>
        public string pcarrier { get; set; }
        /// <summary>
        /// 变更配送信息
        /// </summary>
        public string paddress { get; set; }
        /// <summary>
        /// 变更配送信息
        /// </summary>
        public string paddress2 { get; set; }
        /// <summary>
        /// 操作类型 1-订单状态，2单据地址修改信息
        /// </summary>
        public int action_id { get; set; }
        /// <summary>
        /// 操作信息，对应action_id的操作类型
        /// </summary>
        public string action_message { get; set; }
        /// <summary>
        /// 操作结果，1成功，非1表示失败，失败原因记录在action_note
        /// </summary>
        public int action_result { get; set; }
        /// <summary>
        /// 操作结果备注
        /// </summary>
        public string action_note { get; set; }
        /// <summary>
        /// erp下达网点
        /// </summary>
        public string pdestination { get; set; }
        /// <summary>
        /// 潜客系统概念下的线路属（公司->仓库->分类->线路->亚线路）
        /// </summary>
        public string pline_sort { get; set; }

    }
}
