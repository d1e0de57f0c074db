/*
 * Per-customer packing-list print settings. They extend the base rows-per-page and sorting options
 * with an enabled flag, an ERP order load mode, a WMS-source flag, a second-address flag and a
 * list of product-specific formats. GetFormatGroups lazily yields the configured formats in list
 * order and then one default format built from this config, so a full enumeration returns at least
 * one format.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 客户随货同行配置
    /// </summary>
    public class OrderPrintConfig : OrderPrintConfigBase
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public OrderPrintConfig()
        {
            IsEnabled = false;
            OrderLoadMode = OrderLoadMode.LoadByErpCode;
            // FormatGroups starts empty rather than null. GetFormatGroups iterates it directly and
            // would throw if it were later set to null.
            FormatGroups = new List<ListPrintConfig>();
        }
        /// <summary>
        /// 产品个性化打印格式
        /// </summary>
        [DisplayName("产品个性化打印格式")]
        public List<ListPrintConfig> FormatGroups { get; set; }

        /// <summary>
        /// 个性化打印格式，最后附加默认格式
        /// </summary>
        public IEnumerable<ListPrintConfig> GetFormatGroups()
        {
            // Custom formats come out first, in list order, so the default yielded last only
            // follows them.
            foreach (ListPrintConfig cfg in FormatGroups)
            {
                yield return cfg;
            }
            // ListPrintConfig.GetDefault is called again on every enumeration, using this config's
            // current values.
            yield return ListPrintConfig.GetDefault(this);
        }

        /// <summary>
        /// 可用
        /// </summary>
        [DisplayName("可用")]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// 订单加载方式
        /// </summary>
        [DisplayName("ERP订单加载方式")]
        public OrderLoadMode OrderLoadMode { get; set; }
        /// <summary>
        /// 从WMS获取数据
        /// </summary>
        [DisplayName("从WMS加载数据")]
        public bool IsLoadFromWMS { get; set; }
        /// <summary>
        /// 使用第2地址
        /// </summary>
        [DisplayName("使用订单第二地址")]
        public bool IsUse2ndAddress { get; set; }
    }
}
