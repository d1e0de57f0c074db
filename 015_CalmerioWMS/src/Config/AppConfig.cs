/*
 * Top-level parameter set that inherits the remark and changed flag from BaseConfig and groups ten
 * sections, each exposed as a settable property. DBKey is a public constant string key for this
 * set. Every section property carries a display name and ExpandableObjectConverter, which lets a
 * property grid show the section as a node whose own properties can be expanded and edited in
 * place. A section read through one AppConfig, such as config.Review, is the same object every
 * holder of that AppConfig sees, so edits to it are shared.
 */
namespace Calmerio.WMS.Config
{
    using System.ComponentModel;

    /// <summary>
    /// 参数配置
    /// </summary>
    public class AppConfig : BaseConfig
    {

        /// <summary>
        /// 数据库键
        /// </summary>
        public const string DBKey = "Calmerio.WMS.AppConfig";

        /// <summary>
        /// Initializes a new instance of the <see cref="AppConfig"/> class.
        /// </summary>
        public AppConfig()
        {
            // Each section is created here, so a fresh AppConfig exposes no null section. The
            // setters accept any value, including null, so this holds only until a section is
            // replaced.
            this.PickTaskCreate = new PickTaskCreate();
            this.Review = new Review();
            this.Common = new Common();
            this.QtyUpdate = new QtyUpdate();
            this.RFPick = new RFPick();
            this.Putaway = new Putaway();
            this.ReportParam = new ReportParam();
            this.Receipt = new Receipt();
            this.SeatConfig = new SeatConfig();
            this.SeatOrderParam = new SeatOrderParam();
        }

        /// <summary>
        /// 处理整散请求
        /// </summary>
        [DisplayName("整散请求配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SeatOrderParam SeatOrderParam { get; set; }

        /// <summary>
        /// 仓位配置
        /// </summary>
        [DisplayName("仓位配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SeatConfig SeatConfig { get; set; }

        /// <summary>
        /// 分拣任务创建
        /// </summary>
        [DisplayName("分拣任务创建")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public PickTaskCreate PickTaskCreate { get; set; }

        /// <summary>
        /// 复核
        /// </summary>
        [DisplayName("复核")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Review Review { get; set; }

        /// <summary>
        /// 通用
        /// </summary>
        [DisplayName("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Common Common { get; set; }

        /// <summary>
        /// 盘点配置
        /// </summary>
        [DisplayName("盘点")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public QtyUpdate QtyUpdate { get; set; }

        /// <summary>
        /// 手持分拣配置
        /// </summary>
        [DisplayName("手持分拣配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public RFPick RFPick { get; set; }

        /// <summary>
        /// 上架作业配置
        /// </summary>
        [DisplayName("上架作业配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Putaway Putaway { get; set; }

        /// <summary>
        /// 报表参数
        /// </summary>
        [DisplayName("报表参数")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ReportParam ReportParam { get; set; }

        /// <summary>
        /// 验收相关
        /// </summary>
        [DisplayName("验收相关")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Receipt Receipt { get; set; }
    }
}
