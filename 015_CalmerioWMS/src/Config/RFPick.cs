using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// RF 手持终端拣货方式
    /// </summary>
    public class RFPick 
    {
        /// <summary>
        /// 如果分拣的时候，已经核对了商品条码名称规格等，则免复核
        /// </summary>
        [DisplayName("免复核")]
        [Description("分拣后无需复核")]
        public bool IsAutoReview { get; set; }
        /// <summary>
        /// 完整编码，对巷道中的5 个数字的每一个都进行确认
        /// </summary>
        [DisplayName("完整巷道编码")]
        [Description("完整巷道编码才允许进行新的分拣")]
        public bool IsFullRouteCode { get; set; }
        /// <summary>
        /// 只显示当前用户任务
        /// </summary>
        [DisplayName("当前用户")]
        [Description("只显示当前用户任务")]
        public bool IsSameUserList { get; set; }
    }
}
