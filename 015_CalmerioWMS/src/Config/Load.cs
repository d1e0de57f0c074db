namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 拣货任务装箱
    /// </summary>
    public class Load
    {
        /// <summary>
        /// 同一客户相同物流服务商的可以装箱在一起（快递获得的Code 编号相同）
        /// </summary>
        public bool GroupPackByErpPartner { get; set; }
    }
}
