/*
 * Adds one nullable order quantity to the inherited inventory product fields.
 */
namespace Smart.Data.WMS
{
    public class OOSMonModel : InvProdExprModel
    {

        /// <summary>
        /// 计划数量
        /// </summary>
        public decimal? order_qty { get; set; }
    }
}
