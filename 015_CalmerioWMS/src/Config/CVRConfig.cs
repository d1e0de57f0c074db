/*
 * Holds two groups of settings that have plain get/set properties and no behavior: one for
 * conveyor-line ports and routing, and one for a vehicle location prefix with pick and drop status
 * codes. Each constructor sets a few defaults. Every other property keeps its language default
 * (false, null or 0) until a caller or a serializer assigns it. The DisplayName and Description
 * attributes from System.ComponentModel supply labels to metadata-driven editors such as a
 * property grid.
 */
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    public class CVRConfig
    {
        /// <summary>
        /// Only these two flags start true. IsSeatOrder, IsColl and the other flags start false,
        /// the port and key strings start null, and Ver starts at 0.
        /// </summary>
        public CVRConfig()
            : base()
        {
            IsAutoAssignPLA = true;
            IsPortByBarcode = true;
        }

        [DisplayName("支持空箱分配")]
        public bool IsAutoAssignPLA{ get; set; }

        [DisplayName("有补货线")]
        public bool IsSeatOrder { get; set; }

        [DisplayName("补货线识别码")]
        public string SeatOrderKey { get; set; }

        [DisplayName("默认补货口")]
        [Description("无目标仓位时补货口")]
        public string DefaultSeatOrderPort { get; set; }
      
        [DisplayName("有集货线")]
        public bool IsColl { get; set; }

        [DisplayName("通过条码路由")]
        public bool IsPortByBarcode { get; set; }

        [DisplayName("默认集货口")]
        [Description("未定义线路时集货口")]
        public string DefaultCollPort { get; set; }

        [DisplayName("默认拣货口")]
        [Description("未定义拣货弹出口的默认值")]
        public string DefaultPickPort { get; set; }

        [DisplayName("集货线标识码")]
        public string CollKey { get; set; }

        [DisplayName("可混区使用周转箱")]
        public bool IsMixPALUseage { get; set; }

        [DisplayName("拣选线自动控制弹出口分配")]
        [Description("环形线必须为true")]
        public bool IsPickAutoPop { get; set; }

        [DisplayName("使用标准接口")]
        public bool IsStdInterface { get; set; }

        [DisplayName("接口版本")]
        [Description("默认为0")]
        public int Ver { get; set; }

        [DisplayName("复核完毕检查相关周转箱弹出状态")]
        public bool IsCheckPickPalPoped { get; set; }
    }

    public class AGVConfig
    {
        /// <summary>
        /// Pick states and drop states use the same numbers, 0, 1 and 2, so a status value alone
        /// does not show which of the two sequences it belongs to.
        /// </summary>
        public AGVConfig()
            : base()
        {
            LocPrefix = "*";
            PickableStatusId = 0;
            PickingStatusId = 1;
            PickedStatusId = 2;
            DropableStatusId = 0;
            DropingStatusId = 1;
            DropedStatusId = 2;
        }

        [DisplayName("位置码前缀")]
        public string LocPrefix { get; set; }

        #region 取货状态

        [DisplayName("可取货状态")]
        public int PickableStatusId { get; set; }

        [DisplayName("取货中状态")]
        public int PickingStatusId { get; set; }

        [DisplayName("取货结束状态")]
        public int PickedStatusId { get; set; }
        #endregion 取货状态

        #region 放货状态
        [DisplayName("可卸货状态")]
        public int DropableStatusId { get; set; }

        [DisplayName("卸货中状态")]
        public int DropingStatusId { get; set; }

        [DisplayName("卸货完成状态")]
        public int DropedStatusId { get; set; }
        #endregion 放货状态

        /// <summary>
        /// The constructor never sets IsEnabled, so a new AGVConfig starts with it false.
        /// </summary>
        [DisplayName("可用")]
        public bool IsEnabled { get; set; }
    }
}
