namespace WMS.Bill.Interface.Model
{
    /// <summary>
    /// Contract for an ERP change request and its outcome. action_result is 1 only on success, and
    /// action_note carries the failure reason. action_message is read according to action_id, where
    /// 1 is status and 2 is address.
    /// </summary>
    public interface IErpChangeReq
    {
        /// <summary>
        /// 订单生成时间
        /// </summary>
        int oid { get; set; }
        /// <summary>
        /// Erp单号
        /// </summary>
        string erp_id { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        string erp_type_id { get; set; }
        /// <summary>
        /// 变更配送信息
        /// </summary>
        string paddress { get; set; }
        /// <summary>
        /// 变更配送信息
        /// </summary>
        string paddress2 { get; set; }
        /// <summary>
        /// 变更客户名称
        /// </summary>
        string pname { get; set; }
        /// <summary>
        /// 变更客户电话
        /// </summary>
        string ptel { get; set; }
        /// <summary>
        /// 客户承运公司
        /// </summary>
        string pcarrier { get; set; }
        /// <summary>
        /// 潜客系统概念下的线路属（公司->仓库->分类->线路->亚线路）
        /// </summary>
        string pline_sort { get; set; }
        /// <summary>
        /// 操作类型 1-订单状态，2单据地址修改信息
        /// </summary>
        int action_id { get; set; }
        /// <summary>
        /// erp下达网点
        /// </summary>
        string pdestination { get; set; }
        /// <summary>
        /// 操作信息，对应action_id的操作类型
        /// </summary>
        string action_message { get; set; }
        /// <summary>
        /// 操作结果，1成功，非1表示失败，失败原因记录在action_note
        /// </summary>
        int action_result { get; set; }
        /// <summary>
        /// 操作结果备注
        /// </summary>
        string action_note { get; set; }

    }
}
