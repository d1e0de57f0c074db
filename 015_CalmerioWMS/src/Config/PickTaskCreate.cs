/*
 * Holds the pick-task creation settings and the wave definitions they use. PickTaskCreate holds
 * editor flags, free-text settings and a list of WaveConfig entries. WaveConfig holds one wave's
 * thresholds on item count, order count, amount, per-order and total piece counts, path overlap
 * and main-order count, and formats itself for display. GetGroupableProperties turns the
 * comma-separated GroupableProperties string into a lazy sequence of names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 订单加载
    /// </summary>
    public class PickTaskCreate
    {
        public PickTaskCreate()
        {
            // WaveConfigs starts empty so entries can be appended without a null check, and
            // IsPrintAfterFCLCreated starts true.
            WaveConfigs = new List<WaveConfig>();
            IsPrintAfterFCLCreated = true;
        }
        /// <summary>
        /// RF分拣规则是否可以由调度员修改
        /// </summary>
        [DisplayName("使用RF手持终端可调整")]
        [Description("控制RF分拣规则是否可以由调度员修改")]
        public bool IsManuRFPickTypeUpdateable { get; set; }
        /// <summary>
        /// 允许汇总的属性列表，通过逗号分隔
        /// </summary>
        [DisplayName("可汇总的属性")]
        [Description("以逗号分隔的，可汇总属性（字段）")]
        public string GroupableProperties { get; set; }
        /// <summary>
        /// 可汇总属性列表
        /// </summary>
        /// <returns>可汇总属性列表</returns>
        public IEnumerable<string> GetGroupableProperties()
        {
            // A null or empty string yields no names at all.
            if (string.IsNullOrEmpty(GroupableProperties)) yield break;
            // Split pieces are returned exactly as split, with no trimming or dropping of empty
            // pieces. For example, "a, b," yields "a", " b" and "".
            string[] sa = GroupableProperties.Split(',');
            foreach (string pp in sa)
            {
                yield return pp;
            }
        }
        /// <summary>
        /// 定义的波次
        /// </summary>
        [DisplayName("波次定义")]
        public List<WaveConfig> WaveConfigs { get; set; }

        /// <summary>
        /// AddBillReviewMatCode, CantDisplayColumns and SpecNotes are stored as entered. No
        /// splitting helper exists for them here.
        /// </summary>
        [DisplayName("加单复核台编码")]
        public string AddBillReviewMatCode
        {
            get;
            set;
        }
        [DisplayName("不显示字段集")]
        public string CantDisplayColumns
        {
            get;
            set;
        }
        [DisplayName("备注高亮关键字")]
        public string SpecNotes
        {
            get;
            set;
        }

        [DisplayName("任务创建后立即打印")]
        public bool IsPrintAfterFCLCreated
        {
            get;
            set;
        }
        /// <summary>
        /// IsFCLAP is not set in the constructor, so it starts false.
        /// </summary>
        [DisplayName("手动指定拣货人")]
        public bool IsFCLAP
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 波次配置信息
    /// </summary>
    public class WaveConfig
    {
        /// <summary>
        /// 构造
        /// </summary>
        public WaveConfig()
        {
            // AmtLess is the only field given a non-zero default, 10000. The counts, Overlap and
            // AutoMainCount start at 0, which for AutoMainCount means main orders are assigned by
            // hand, per its label.
            AmtLess = 10000;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 最小条目数
        /// </summary>
        [DisplayName("最小条目数")]
        public int MinItemCount { get; set; }
        /// <summary>
        /// 最大条目数
        /// </summary>
        [DisplayName("最大条目数")]
        public int MaxItemCount { get; set; }
        /// <summary>
        /// 订单（客户）单量
        /// </summary>
        [DisplayName("订单/客户总数,-1根据复核台定义")]
        public int LotCount { get; set; }
        /// <summary>
        /// 金额小于
        /// </summary>
        [DisplayName("金额小于")]
        public int AmtLess { get; set; }
        /// <summary>
        /// 字符串表示
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With no Name set, a summary string is built. Its placeholders are not in argument
            // order: {3} is BillFclCountLess and {2} is LotCount. For example, MinItemCount 2,
            // MaxItemCount 10, LotCount -1, BillFclCountLess 2 and SumFclCountLess 5 give items
            // 2-10, per-order pieces under 2, order count -1 and total under 5.
            return string.IsNullOrEmpty(Name)?
                string.Format("条目{0}-{1}订单件数小于{3},单量{2}，总件数小于{4}", MinItemCount, MaxItemCount, LotCount, BillFclCountLess, SumFclCountLess):
                Name;
        }
        /// <summary>
        /// 订单件数，此件数内合并到一起
        /// </summary>
        [DisplayName("订单件数小于")]
        public decimal BillFclCountLess { get; set; }
        /// <summary>
        /// 合计件数，此件数内合并到一起
        /// </summary>
        [DisplayName("合计件数小于")]
        public int SumFclCountLess { get; set; }
        /// <summary>
        /// 路径重叠，0不管，1重叠一个商品，2重叠一个货架，3重叠一个巷道
        /// </summary>
        [DisplayName("路径重叠0无1商品2货架3通道")]
        public int Overlap { get; set; }
        /// <summary>
        /// 自动创建主单数，0人工管理
        /// </summary>
        [DisplayName("主单数0人工指定")]
        public int AutoMainCount { get; set; }
        /// <summary>
        /// 名称，显示用
        /// </summary>
        [DisplayName("描述")]
        public string Name { get; set; }
    }
}
