/*
 * Review-station settings covering which tasks the list shows, how tasks are grouped, how
 * quantities and unknown goods are handled, packing counts and bag-packing print options. The
 * constructor sets four defaults; every other flag starts false and every string setting starts
 * null. QtyUpdate is a separate holder for a single flag.
 */
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 复核
    /// </summary>
    public class Review
    {
        /// <summary>
        /// 默认构造
        /// </summary>
        public Review()
        {
            // BillCodeLength 5 takes the last five characters of a bill number, per its summary.
            // The value is not range-checked, so 0 or negative values are stored as given.
            BillCodeLength = 5;
            // IsLockWave and DefaultPackBoxCount 1 are set here, and every other flag, including
            // IsAutoComfirmQty and IsForceNoTag, stays false.
            IsLockWave = true;
            DefaultPackBoxCount = 1;
            // Tasks are merged by partner (customer) by default rather than by bill.
            ReviewBy = ReviewBy.ByPartner;
        }
        /// <summary>
        /// 是否打印封箱标签
        /// </summary>
        [DisplayName("打印封箱标签")]
        public bool IsPrintMark { get; set; }
        /// <summary>
        /// 单据号后N为，默认5
        /// </summary>
        [DisplayName("单据号后N位")]
        public int BillCodeLength { get; set; }
        /// <summary>
        /// 是否显示已完成
        /// </summary>
        [DisplayName("仅限已分拣完毕")]
        [Description("只有分拣完毕的任务才出现在选择列表中")]
        public bool IsOnlyPicked { get; set; }
        /// <summary>
        /// 默认刷新
        /// </summary>
        [DisplayName("默认自动刷新")]
        [Description("刷新复核台待复核任务列表")]
        public bool IsAutoRefresh { get; set; }
        /// <summary>
        /// 复核组织方式
        /// </summary>
        [DisplayName("复核分组方式")]
        [Description("选择按何种方式合并拣货任务，按客户或者按单据")]
        public ReviewBy ReviewBy { get; set; }

        /// <summary>
        /// 未找到的商品默认创建为错误信息
        /// </summary>
        [DisplayName("添加错误")]
        [Description("商品未找到时立即处理添加错误")]
        public bool IsInvNotFoundDefaultAddFault { get; set; }
        /// <summary>
        /// 默认数量为正确数量，减少用户录入，否则，用户需要自行回车，确认数量
        /// </summary>
        [DisplayName("自动确认数量")]
        [Description("默认数量为正确数量，减少用户录入，否则，用户需要自行回车，确认数量")]
        public bool IsAutoComfirmQty { get; set; }
        /// <summary>
        /// 波次锁定,
        /// 一旦开始某波次后，必须等待该波次结束后才能开始新的波次
        /// </summary>
        [DisplayName("波次锁定")]
        [Description("一旦开始某波次后，必须等待该波次结束后才能开始新的波次")]
        public bool IsLockWave { get; set; }
        /// <summary>
        /// 监管码忽略密码
        /// </summary>
        [DisplayName("监管码锁")]
        [Description("监管码忽略密码")]
        public string SuperviseCodePass { get; set; }

        /// <summary>
        /// 装箱操作时，默认拼箱数量
        /// </summary>
        [DisplayName("默认拼箱数")]
        public int DefaultPackBoxCount { get; set; }

        /// <summary>
        /// 不显示价格
        /// </summary>
        [DisplayName("不显示价格")]
        public bool IsNotDisplayPrice { get; set; }

        /// <summary>
        /// 强制不是用标签
        /// </summary>
        [DisplayName("强制不是用标签")]
        public bool IsForceNoTag { get; set; }

        /// <summary>
        /// 多人装箱
        /// </summary>
        [DisplayName("多人装箱")]
        public bool IsMulitPacker { get; set; }

        /// <summary>
        /// 允许更新打包数量
        /// </summary>
        [DisplayName("允许更新打包数量")]
        public bool IsUpdatePackQty { get; set; }

        #region 袋装封箱
        /// <summary>
        /// 开启袋装封箱
        /// </summary>
        [DisplayName("开启袋装封箱")]
        public bool IsEnableBagPack { get; set; }

        /// <summary>
        /// 封箱明细打印机名称，默认首选通用
        /// </summary>
        [DisplayName("封箱明细打印机名称")]
        public string ItemPrinter { get; set; }

        /// <summary>
        /// 封箱标签打印后点亮标签
        /// </summary>
        [DisplayName("封箱标签打印后点亮标签")]
        public bool IsOnTagAfterPrint { get; set; }
        #endregion
    }

    /// <summary>
    /// 数量修改
    /// </summary>
    public class QtyUpdate
    {
        /// <summary>
        /// IsEnable has no default set anywhere, so it starts false.
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
