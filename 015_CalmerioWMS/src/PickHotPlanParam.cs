namespace Calmerio.WMS
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// 拣货规划参数
    /// </summary>
    public class PickHotPlanParam
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PickHotPlanParam"/> class.
        /// </summary>
        public PickHotPlanParam() {
            // Created so the grid shows an editable, empty composition instead of null.
            this.items = new List<PickHotPlanParamItem>();
        }

        /// <summary>
        /// 描述
        /// </summary>
        [DisplayName("描述")]
        public string name { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        [Browsable(false)]
        public int owner { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [Browsable(false)]
        public int order_type_id { get; set; }

        /// <summary>
        /// 订单配方
        /// </summary>
        [DisplayName("订单组成")]
        public List<PickHotPlanParamItem> items { get; set; }
    }

    /// <summary>
    /// 拣货规划参数明细
    /// </summary>
    public class PickHotPlanParamItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PickHotPlanParamItem"/> class.
        /// </summary>
        public PickHotPlanParamItem()
        {
            // Each new item defaults to a quantity of 1, so an added line counts unless it is
            // edited.
            qty = 1;
        }

        /// <summary>
        /// 编码
        /// </summary>
        [DisplayName("编码")]
        public string inv_code { get; set; }

        /// <summary>
        /// 商品名
        /// </summary>
        [DisplayName("商品名")]
        [ReadOnly(true)]
        public string inv_name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DisplayName("规格")]
        [ReadOnly(true)]
        public string spec { get; set; }

        /// <summary>
        /// 厂商
        /// </summary>
        [DisplayName("厂商")]
        [ReadOnly(true)]
        public string manu { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("数量")]
        public int qty { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        [DisplayName("批号")]
        public string bat_code { get; set; }

        /// <summary>
        /// overrides tostring
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {

            // Used as the item's label in the grid's collection editor, e.g. "编码:A01,数量2,批号B9".
            return string.Format("编码:{0},数量{1},批号{2}", inv_code, qty, bat_code);
        }
    }
}
