/*
 * B2C outbound settings with constructor defaults: two flags and two note templates get values
 * there. Two comma-separated platform lists are exposed both as raw text for editing and as split
 * sequences hidden from the property grid.
 */
namespace Calmerio.WMS.Owner
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using Calmerio.WMS.Config;

    /// <summary>
    /// B2C出库配置
    /// </summary>
    public class B2CConfig
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="B2CConfig"/> class.
        /// </summary>
        public B2CConfig()
        {
            // IsAllowReviewDiff and IsPostReviewTaskByPickTask start as true, unlike the false
            // default of an unset bool.
            IsAllowReviewDiff = true;
            IsPostReviewTaskByPickTask = true;
            // The templates mix fixed labels with brace-delimited field names. These strings are
            // only defaults and can be replaced through the setters.
            WayBillNote = "店铺:{b2c_store},位:{pack_seat_id},任务:{id},订单:{code2}";
            HotWayBillNote = "店铺:{store},订单:{order_id}";
        }

        /// <summary>
        /// 允许合并订单的平台，逗号分隔
        /// </summary>
        [DisplayName("允许合并订单的平台")]
        public string GroupByPartnerPlatforms { get; set; }

        /// <summary>
        /// 允许按PartnerID合并订单的平台，逗号分隔
        /// </summary>
        [DisplayName("允许合并订单的平台(按PartnerID)")]
        public string GroupByPartnerIDPlatforms { get; set; }

        /// <summary>
        /// 允许合并订单的平台列表
        /// </summary>
        [Browsable(false)]
        public IEnumerable<string> GroupByPartnerPlatformList
        {
            get
            {
                // Split on each read through ConfigExt.GetStrList without trimming, so "a, b"
                // yields "a" and " b"; null or empty yields nothing.
                return ConfigExt.GetStrList(GroupByPartnerPlatforms);
            }
        }

        /// <summary>
        /// 允许按PartnerID合并订单的平台列表
        /// </summary>
        [Browsable(false)]
        public IEnumerable<string> GroupByPartnerIDPlatformList
        {
            get
            {
                return ConfigExt.GetStrList(GroupByPartnerIDPlatforms);
            }
        }

        /// <summary>
        /// 允许复核有差异
        /// </summary>
        [DisplayName("允许复核有差异")]
        public bool IsAllowReviewDiff { get; set; }

        /// <summary>
        /// 分拣任务全部复核完成时提交到ERP
        /// </summary>
        [DisplayName("B2C分拣任务全部复核完成时提交到ERP")]
        public bool IsPostReviewTaskByPickTask { get; set; }

        /// <summary>
        /// 面单备注内容定义
        /// </summary>
        [DisplayName("B2C面单备注内容定义")]
        public string WayBillNote { get; set; }

        /// <summary>
        /// 爆款面单备注内容定义
        /// </summary>
        [DisplayName("爆款B2C面单备注内容定义")]
        public string HotWayBillNote { get; set; }
    }
}
