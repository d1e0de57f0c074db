/*
 * Defines the settings tree for a warehouse application. AppConfig is the root: its constructor
 * fills fields inherited from the base class and creates one instance of each section class. Each
 * section is a plain get/set holder. Its constructor, where present, sets the non-zero defaults,
 * and every other value starts at its type default. The System.ComponentModel attributes
 * (DisplayName, Description, TypeConverter) give the labels, help text and expandable nodes that a
 * property-grid style editor reads. TagService is a second, separate root on the same base class,
 * and only PickTaskCreate holds logic beyond storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Calmerio.WMS.Config;

namespace Pos.Config.WMS
{
    /// <summary>
    /// Root settings object. After construction every section property is non-null, and a section
    /// stays null only if a caller assigns null through its setter.
    /// </summary>
    public class AppConfig : Calmerio.Cfg.AppConfigBase
    {
        public AppConfig()
        {
            // The product, company and version literals are repeated word for word in the
            // TagService constructor, so editing them in only one place leaves the two roots
            // reporting different values.
            _product = "Calmerio WMS 2013";
            _company = "JalneVel";
            _version = "1.0.1.110";
            _copyright = @"示例科技有限公司 www.vendor.example";
            // The id literal here is different from the one TagService assigns.
            id = @"2014122910134f53d369b44c82b32adb130599c1ca";
            Enable = true;

            // Sections are created eagerly here instead of lazily in their getters, which is why
            // every getter below is a bare field read. A new section property needs its own line
            // here, or it stays null and shows as an empty node in an editor.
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





        private SeatOrderParam _SeatOrderParam;

        /// <summary>
        /// ExpandableObjectConverter lets an editor expand this nested object into its own
        /// properties rather than showing it as one text value. Each of the ten section properties
        /// on this class carries the same attribute.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("整散请求配置")]
        public SeatOrderParam SeatOrderParam
        {
            get { return _SeatOrderParam; }
            set { _SeatOrderParam = value; }
        }


        private SeatConfig _SeatConfig;
        [DisplayName("仓位配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SeatConfig SeatConfig
        {
            get { return _SeatConfig; }
            set { _SeatConfig = value; }
        }


        private PickTaskCreate _PickTaskCreate;
        /// <summary>
        /// 分拣任务创建参数
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("分拣任务创建")]
        public PickTaskCreate PickTaskCreate
        {
            get { return _PickTaskCreate; }
            set { _PickTaskCreate = value; }
        }

        private Review _Review;
        /// <summary>
        /// 复核其他参数
        /// </summary>
        [DisplayName("复核")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Review Review
        {
            get { return _Review; }
            set { _Review = value; }
        }

        private Common _Common;
        /// <summary>
        /// 通用操作
        /// </summary>
        [DisplayName("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Common Common
        {
            get { return _Common; }
            set { _Common = value; }
        }

        private QtyUpdate _QtyUpdate;
        /// <summary>
        /// 盘点
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("盘点")]
        public QtyUpdate QtyUpdate
        {
            get { return _QtyUpdate; }
            set { _QtyUpdate = value; }
        }

        private RFPick _RFPick;
        /// <summary>
        /// RF分拣
        /// </summary>
        [DisplayName("手持分拣配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public RFPick RFPick
        {
            get { return _RFPick; }
            set { _RFPick = value; }
        }
        private Putaway _Putaway;
        /// <summary>
        /// 上架任务相关参数
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("上架作业配置")]
        public Putaway Putaway
        {
            get { return _Putaway; }
            set { _Putaway = value; }
        }

        private ReportParam _ReportParam;
        /// <summary>
        /// 报表参数
        /// </summary>
        [DisplayName("报表参数")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ReportParam ReportParam
        {
            get { return _ReportParam; }
            set { _ReportParam = value; }
        }
        private Receipt _Receipt;
        /// <summary>
        /// 验收参数
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("验收相关")]
        public Receipt Receipt
        {
            get { return _Receipt; }
            set { _Receipt = value; }
        }
    }


    /// <summary>
    /// Settings used when pick tasks are created: RF picking rule, groupable fields, wave
    /// definitions, hidden columns, note keywords and print/assign flags.
    /// </summary>
    public class PickTaskCreate
    {
        public PickTaskCreate()
        {
            // WaveConfigs starts as an empty list, not null, so callers can iterate it at once.
            // RFPickType is not set and stays at its enum's zero-valued member. Of the two flags,
            // only IsPrintAfterFCLCreated is turned on.
            WaveConfigs = new List<WaveConfig>();
            this.IsPrintAfterFCLCreated = true;
        }

        private RFPickType  _RFPickType;

        /// <summary>
        /// RF手持终端分拣规则
        /// </summary>
        [DisplayName("RF手持终端分拣规则")]
        [Description("BigPack:大包装采用RF分拣，ALL 所有采用RF分拣")]
        public RFPickType RFPickType
        {
            get { return _RFPickType; }
            set { _RFPickType = value; }
        }


        /// <summary>
        /// Defaults to false, since the constructor leaves it unset.
        /// </summary>
        private bool _IsManuRFPickTypeUpdateable;
        [Description("控制RF分拣规则是否可以由调度员修改")]
        [DisplayName("使用RF手持终端可调整")]
        public bool IsManuRFPickTypeUpdateable
        {
            get { return _IsManuRFPickTypeUpdateable; }
            set { _IsManuRFPickTypeUpdateable = value; }
        }


        /// <summary>
        /// Raw comma-separated text exactly as stored; GetGroupableProperties is the splitter for
        /// it, and the setter does no parsing or checking.
        /// </summary>
        private string _GroupableProperties;

        [Description("以逗号分隔的，可汇总属性（字段）")]
        [DisplayName("可汇总的属性")]
        public string GroupableProperties
        {
            get { return _GroupableProperties; }
            set { _GroupableProperties = value; }
        }

        /// <summary>
        /// Iterator method: nothing runs until the result is enumerated, and each enumeration
        /// re-reads the current GroupableProperties value. Null or empty text yields no items.
        /// Otherwise Split(',') runs without trimming or dropping blanks, so "A, B," yields three
        /// items: "A", " B" and an empty string.
        /// </summary>
        public IEnumerable<string> GetGroupableProperties()
        {
            if (!string.IsNullOrEmpty(GroupableProperties))
            {
                foreach (var item in GroupableProperties.Split(','))
                {
                    yield return item;
                }
            }
        }



        /// <summary>
        /// This property has no ExpandableObjectConverter. As a List it is edited as a collection,
        /// and entries are shown by their ToString text.
        /// </summary>
        private List<WaveConfig> _WaveConfigs;

        /// <summary>
        /// 波次配置
        /// </summary>
        [DisplayName("波次定义")]
        public List<WaveConfig> WaveConfigs
        {
            get { return _WaveConfigs; }
            set { _WaveConfigs = value; }
        }

        private string _AddBillReviewMatCode;
        /// <summary>
        /// 加单复核台编码
        /// </summary>
        [DisplayName("加单复核台编码")]
        public string AddBillReviewMatCode
        {
            get { return _AddBillReviewMatCode; }
            set { _AddBillReviewMatCode = value; }
        }

        /// <summary>
        /// Plain string with no default; nothing in this class splits or checks it.
        /// </summary>
        private string _CantDisplayColumns;

        /// <summary>
        /// 不显示的字段集
        /// </summary>
        [DisplayName("不显示字段集")]
        public string CantDisplayColumns
        {
            get { return _CantDisplayColumns; }
            set { _CantDisplayColumns = value; }
        }

        /// <summary>
        /// Plain string with no default and no parsing here, unlike GroupableProperties, which has
        /// a splitter.
        /// </summary>
        private string _SpecNotes;
        /// <summary>
        /// 备注高亮关键字
        /// </summary>
        [DisplayName("备注高亮关键字")]
        public string SpecNotes
        {
            get { return _SpecNotes; }
            set { _SpecNotes = value; }
        }

        /// <summary>
        /// Defaults to true through the constructor, while IsFCLAP below stays false.
        /// </summary>
        private bool _IsPrintAfterFCLCreated;

        /// <summary>
        /// 拣选任务创建后立即打印
        /// </summary>
        [DisplayName("任务创建后立即打印")]
        public bool IsPrintAfterFCLCreated
        {
            get { return _IsPrintAfterFCLCreated; }
            set { _IsPrintAfterFCLCreated = value; }
        }

        private bool _IsFCLAP;

        /// <summary>
        /// 手动指定拣货人
        /// </summary>
        [DisplayName("手动指定拣货人")]
        public bool IsFCLAP
        {
            get { return _IsFCLAP; }
            set { _IsFCLAP = value; }
        }

        
    }


    /// <summary>
    /// One wave rule: an item-count range plus a lot count. There is no constructor, so a new entry
    /// has all three values at 0. Nothing here checks that MinItemCount is not above MaxItemCount
    /// or that LotCount is positive.
    /// </summary>
    public class WaveConfig
    {

        private int _MinItemCount;

        /// <summary>
        /// 最小单据条目
        /// </summary>
        public int MinItemCount
        {
            get { return _MinItemCount; }
            set { _MinItemCount = value; }
        }

        private int _MaxItemCount;

        /// <summary>
        /// 最大单据条目
        /// </summary>
        public int MaxItemCount
        {
            get { return _MaxItemCount; }
            set { _MaxItemCount = value; }
        }

        private int _LotCount;

        /// <summary>
        /// 生成一波需要的任务数量
        /// </summary>
        public int LotCount
        {
            get { return _LotCount; }
            set { _LotCount = value; }
        }


        /// <summary>
        /// Display text built from the three values. For example, Min 1, Max 20, LotCount 8 gives
        /// 条目1-20,单据数量8.
        /// </summary>
        public override string ToString()
        {
            return string.Format("条目{0}-{1},单据数量{2}", this.MinItemCount, this.MaxItemCount, this.LotCount);
        }
    }

    /// <summary>
    /// Handheld picking flags. There is no constructor, so all three start false.
    /// </summary>
    public class RFPick
    {

        private bool _IsAutoReview;

        /// <summary>
        /// 首次分拣完后是否需要手工复核
        /// </summary>
        [DisplayName("免复核")]
        [Description("分拣后无需复核")]
        public bool IsAutoReview
        {
            get { return _IsAutoReview; }
            set { _IsAutoReview = value; }
        }

        private bool _IsFullRouteCode;

        /// <summary>
        /// 是否只有当巷道编码完整才允许拣选
        /// </summary>
        [DisplayName("完整巷道编码")]
        [Description("完整巷道编码才允许进行新的分拣")]
        public bool IsFullRouteCode
        {
            get { return _IsFullRouteCode; }
            set { _IsFullRouteCode = value; }
        }

        private bool _IsSameUserList;

        /// <summary>
        /// 是否只为此人显示拣货单
        /// </summary>
        [Description("只显示当前用户任务")]
        [DisplayName("当前用户")]
        public bool IsSameUserList
        {
            get { return _IsSameUserList; }
            set { _IsSameUserList = value; }
        }
    }

    /// <summary>
    /// 复核其他参数
    /// </summary>
    public class Review
    {
        /// <summary>
        /// The non-zero defaults are set here: a 5-digit bill-code suffix, wave lock on, one box
        /// per pack, and grouping by partner. ReviewBy is assigned explicitly, so its default does
        /// not depend on which enum member has value zero.
        /// </summary>
        public Review()
        {
            BillCodeLength = 5;
            IsLockWave = true;
            DefaultPackBoxCount = 1;
            this.ReviewBy = ReviewBy.ByPartner;
        }
        private bool _IsPrintMark;

        /// <summary>
        /// 是否立即打印封箱标签
        /// </summary>
        [DisplayName("打印封箱标签")]
        public bool IsPrintMark
        {
            get { return _IsPrintMark; }
            set { _IsPrintMark = value; }
        }

        /// <summary>
        /// Stored with no range check, so zero or negative values are accepted here; 5 is only the
        /// constructor default.
        /// </summary>
        private int _BillCodeLength;

        /// <summary>
        /// 加工单据号后N位
        /// </summary>
        [DisplayName("单据号后N位")]
        public int BillCodeLength
        {
            get { return _BillCodeLength; }
            set { _BillCodeLength = value; }
        }




        private bool _IsOnlyPicked;

        /// <summary>
        /// 是否只要显示已拣选完成任务
        /// </summary>
        [Description("只有分拣完毕的任务才出现在选择列表中")]
        [DisplayName("仅限已分拣完毕")]
        public bool IsOnlyPicked
        {
            get { return _IsOnlyPicked; }
            set { _IsOnlyPicked = value; }
        }



        /// <summary>
        /// Defaults to false because the constructor leaves it unset.
        /// </summary>
        private bool _IsAutoRefresh;
        /// <summary>
        /// 是否自动刷新待复核任务列表
        /// </summary>
        [DisplayName("默认自动刷新")]
        [Description("刷新复核台待复核任务列表")]
        public bool IsAutoRefresh
        {
            get { return _IsAutoRefresh; }
            set { _IsAutoRefresh = value; }
        }


        private ReviewBy _ReviewBy;
        /// <summary>
        /// 复核方式
        /// </summary>
        [DisplayName("复核分组方式")]
        [Description("选择按何种方式合并拣货任务，按客户或者按单据")]
        public ReviewBy ReviewBy
        {
            get { return _ReviewBy; }
            set { _ReviewBy = value; }
        }


        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsInvNotFoundDefaultAddFault;

        /// <summary>
        /// 条码未找到时默认添加错误
        /// </summary>
        [DisplayName("添加错误")]
        [Description("商品未找到时立即处理添加错误")]
        public bool IsInvNotFoundDefaultAddFault
        {
            get { return _IsInvNotFoundDefaultAddFault; }
            set { _IsInvNotFoundDefaultAddFault = value; }
        }

        /// <summary>
        /// Defaults to false, so per its Description the user confirms each quantity unless this is
        /// turned on.
        /// </summary>
        private bool _IsAutoComfirmQty;

        /// <summary>
        /// 是否自动对数量进行确认
        /// </summary>
        [DisplayName("自动确认数量")]
        [Description("默认数量为正确数量，减少用户录入，否则，用户需要自行回车，确认数量")]
        public bool IsAutoComfirmQty
        {
            get { return _IsAutoComfirmQty; }
            set { _IsAutoComfirmQty = value; }
        }


        /// <summary>
        /// Defaults to true through the constructor. Per its Description, a new wave then waits
        /// until the current one ends.
        /// </summary>
        private bool _IsLockWave;

        /// <summary>
        /// 是否强制执行波次锁定
        /// </summary>
        [DisplayName("波次锁定")]
        [Description("一旦开始某波次后，必须等待该波次结束后才能开始新的波次")]
        public bool IsLockWave
        {
            get { return _IsLockWave; }
            set { _IsLockWave = value; }
        }

        /// <summary>
        /// String with no default, so it is null until configured. This class does no comparison or
        /// checking with it.
        /// </summary>
        private string _SuperviseCodePass;

        /// <summary>
        /// 监管码锁
        /// </summary>
        [DisplayName("监管码锁")]
        [Description("监管码忽略密码")]
        public string SuperviseCodePass
        {
            get { return _SuperviseCodePass; }
            set { _SuperviseCodePass = value; }
        }

        /// <summary>
        /// Defaults to 1 through the constructor. The setter accepts any int, including 0.
        /// </summary>
        private int _DefaultPackBoxCount;

        /// <summary>
        /// 默认装箱数
        /// </summary>
        [DisplayName("默认拼箱数")]
        public int DefaultPackBoxCount
        {
            get { return _DefaultPackBoxCount; }
            set { _DefaultPackBoxCount = value; }
        }

        /// <summary>
        /// Negative-named flag: false, the default, leaves prices displayed.
        /// </summary>
        private bool _IsNotDisplayPrice;

        /// <summary>
        /// 复核时否显示价格
        /// </summary>
        [DisplayName("不显示价格")]
        public bool IsNotDisplayPrice
        {
            get { return _IsNotDisplayPrice; }
            set { _IsNotDisplayPrice = value; }
        }

        
        /// <summary>
        /// Defaults to false; nothing in this class relates it to IsPrintMark.
        /// </summary>
        private bool _IsForceNoTag;
        /// <summary>
        /// 强制不打印标签
        /// </summary>
        [DisplayName("强制不是用标签")]
        public bool IsForceNoTag
        {
            get { return _IsForceNoTag; }
            set { _IsForceNoTag = value; }
        }


        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsMulitPacker;

        /// <summary>
        /// 允许多人打包
        /// </summary>
        [DisplayName("多人装箱")]
        public bool IsMulitPacker
        {
            get { return _IsMulitPacker; }
            set { _IsMulitPacker = value; }
        }

        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsUpdatePackQty;

        /// <summary>
        /// 允许对已复核完的，进行打包数量的更新
        /// </summary>
        [DisplayName("允许更新打包数量")]
        public bool IsUpdatePackQty
        {
            get { return _IsUpdatePackQty; }
            set { _IsUpdatePackQty = value; }
        }

        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsEnableBagPack;
        /// <summary>
        /// 是否启用袋装封箱
        /// </summary>
        [DisplayName("开启袋装封箱")]
        public bool IsEnableBagPack
        {
            get { return _IsEnableBagPack; }
            set { _IsEnableBagPack = value; }
        }

    }

    /// <summary>
    /// Holds a single flag with no DisplayName, so an editor shows the raw property name. The flag
    /// is false until set.
    /// </summary>
    public class QtyUpdate
    {
        private bool _IsEnable;

        /// <summary>
        /// 启用盘点更新
        /// </summary>
        public bool IsEnable
        {
            get { return _IsEnable; }
            set { _IsEnable = value; }
        }
    }

    /// <summary>
    /// Shared input rules: batch length, empty supervision codes, manual seat entry and
    /// storage-condition handling. The constructor turns on the two permissive flags and sets the
    /// storage control level.
    /// </summary>
    public class Common
    {
        public Common()
        {
            IsLongBatCode = true;
            IsCanFDACodeNull = true;
            StorageConditionControl = StorageConditionControlEnum.No;
        }

        /// <summary>
        /// Defaults to true. Per its Description, turning it off means batch numbers are checked to
        /// be at most 10 digits; that check is not performed in this class.
        /// </summary>
        private bool _IsLongBatCode;

        /// <summary>
        /// 是否允许长批号
        /// </summary>
        [Description("不允许长批号，则检查批号不超过10位数")]
        [DisplayName("允许长批号")]
        public bool IsLongBatCode
        {
            get { return _IsLongBatCode; }
            set { _IsLongBatCode = value; }
        }

        /// <summary>
        /// Defaults to true through the constructor.
        /// </summary>
        private bool _IsCanFDACodeNull;

        /// <summary>
        /// 是否允许监管码为空，在监管码进行处理并且校验
        /// </summary>
        [DisplayName("允许监管码为空")]
        [Description("处理可能不规范的监管码,不要求用户一定录入监管码")]
        public bool IsCanFDACodeNull
        {
            get { return _IsCanFDACodeNull; }
            set { _IsCanFDACodeNull = value; }
        }



        /// <summary>
        /// Defaults to false, so manual seat entry is not blocked unless this is changed.
        /// </summary>
        private bool _IsDisableSeatCodeByMan;
        /// <summary>
        /// 禁止人工输入仓位
        /// </summary>
        [DisplayName("禁止人工输入仓位")]
        public bool IsDisableSeatCodeByMan
        {
            get { return _IsDisableSeatCodeByMan; }
            set { _IsDisableSeatCodeByMan = value; }
        }

        /// <summary>
        /// Set explicitly to No in the constructor. The Description names three levels: No, Prompt
        /// and Abort.
        /// </summary>
        private StorageConditionControlEnum _StorageConditionControl;
        /// <summary>
        /// 存储条件控制
        /// </summary>
        [Description("No,不控制，Prompt，提示，Abort 必须严格执行")]
        [DisplayName("存储条件控制")]
        public StorageConditionControlEnum StorageConditionControl
        {
            get { return _StorageConditionControl; }
            set { _StorageConditionControl = value; }
        }

    }

    /// <summary>
    /// Putaway settings. The constructor supplies the opening-balance marker text and turns on
    /// IsDisableComfirm, and the other two flags stay false.
    /// </summary>
    public class Putaway
    {
        public Putaway()
        {
            // The marker is a fixed literal. Per its Description, it is text that appears in
            // remarks, and this class only stores it.
            InitFlag = "$NIF期初$";
            IsDisableComfirm = true;
        }
        private string _InitFlag;
        /// <summary>
        /// 期初标志
        /// </summary>
        [Description("在备注中出现的期初标志")]
        [DisplayName("期初标志")]
        public string InitFlag
        {
            get { return _InitFlag; }
            set { _InitFlag = value; }
        }


        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsDisableSum;
        /// <summary>
        /// 是否禁用批量上架
        /// </summary>
        [DisplayName("禁止批量上架")]
        public bool IsDisableSum
        {
            get { return _IsDisableSum; }
            set { _IsDisableSum = value; }
        }

        private bool _IsDisableComfirm;
        /// <summary>
        /// 禁止人工确认上架方案
        /// </summary>
        [DisplayName("禁止人工确认")]
        public bool IsDisableComfirm
        {
            get { return _IsDisableComfirm; }
            set { _IsDisableComfirm = value; }
        }

        
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _PromptBeforePost;
        /// <summary>
        /// 提交前提示并给出汇总
        /// </summary>
        [DisplayName("提交前提示")]
        public bool PromptBeforePost
        {
            get { return _PromptBeforePost; }
            set { _PromptBeforePost = value; }
        }

    }

    /// <summary>
    /// Receiving checks. The constructor sets both month limits and turns on DCheck and IsEnabled.
    /// </summary>
    public class Receipt
    {
        public Receipt()
        {
            // Both values are month offsets, not dates. Per the summaries, a negative value points
            // into the past, so the default -120 reads as 120 months back for production dates,
            // and 6 is a forward offset for expiry.
            ProdAtMinMonth = -120;
            ExpridAtMinMonth = 6;
            DCheck = true;
            IsEnabled = true;
        }


        /// <summary>
        /// Any int is accepted, and the sign is kept exactly as entered.
        /// </summary>
        private int _ProdAtMinMonth;
        /// <summary>
        /// 收货验证 生产日期允许的最小月数,负数表示若干月前
        /// </summary>
        [DisplayName("生产日期最小月数")]
        public int ProdAtMinMonth
        {
            get { return _ProdAtMinMonth; }
            set { _ProdAtMinMonth = value; }
        }


        /// <summary>
        /// Any int is accepted. A negative value, per the summary, means an earlier limit.
        /// </summary>
        private int _ExpridAtMinMonth;

        /// <summary>
        /// 收货验证 效期至允许的最小月数,负数表示提前若干月
        /// </summary>
        [DisplayName("有效期至最小月数")]
        public int ExpridAtMinMonth
        {
            get { return _ExpridAtMinMonth; }
            set { _ExpridAtMinMonth = value; }
        }


        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsSaleRetAbortWhenCommitNoCompleted;

        /// <summary>
        /// 提交(单据)时没有录入完成则作废
        /// </summary>
        [DisplayName("提交未完成销售单时作废处理")]
        public bool IsSaleRetAbortWhenCommitNoCompleted
        {
            get { return _IsSaleRetAbortWhenCommitNoCompleted; }
            set { _IsSaleRetAbortWhenCommitNoCompleted = value; }
        }

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsRequirAllInfo;

        /// <summary>
        /// 是否强制输入批号，效期等
        /// </summary>
        [DisplayName("强制输入批号，效期等")]
        public bool IsRequirAllInfo
        {
            get { return _IsRequirAllInfo; }
            set { _IsRequirAllInfo = value; }
        }

        /// <summary>
        /// Defaults to true through the constructor.
        /// </summary>
        private bool _DCheck;

        /// <summary>
        /// 是否允许双人审核
        /// </summary>
        [DisplayName("双人审核")]
        public bool DCheck
        {
            get { return _DCheck; }
            set { _DCheck = value; }
        }

        /// <summary>
        /// Defaults to true through the constructor.
        /// </summary>
        private bool _IsEnabled;

        /// <summary>
        /// 可用
        /// </summary>
        [DisplayName("可用")]
        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { _IsEnabled = value; }
        }


    }

    /// <summary>
    /// Seat classification setting holding only the last ABC class.
    /// </summary>
    public class SeatConfig
    {
        public SeatConfig()
        {
            // The default class is 'C'.
            EndClass = 'C';
        }

        /// <summary>
        /// Stored as a single char with no check, so any character, including lowercase or digits,
        /// is accepted even though the summary lists A, B, C.
        /// </summary>
        private char _EndClass;
        /// <summary>
        /// 仓位ABC最低的结束分类 A B C
        /// </summary>
        [DisplayName("仓位ABC结束类别")]
        public char EndClass
        {
            get { return _EndClass; }
            set { _EndClass = value; }
        }
    }

    /// <summary>
    /// A second configuration root for the tag service, built on the same base class as AppConfig.
    /// AppConfig does not hold it as a section, so it is created and edited on its own.
    /// </summary>
    public class TagService : Calmerio.Cfg.AppConfigBase
    {
        /// <summary>
        /// Defaults to false because the constructor does not set it.
        /// </summary>
        private bool _IsSyncTaskByZone;

        /// <summary>
        /// 对(整散HO，散散HO) 限定AreaCode 区域进行限制
        /// </summary>
        [Description("同一区域内只能同时操作同一分拣任务")]
        [DisplayName("区域任务同步")]
        public bool IsSyncTaskByZone
        {
            get { return _IsSyncTaskByZone; }
            set { _IsSyncTaskByZone = value; }
        }

        /// <summary>
        /// Besides the shared metadata, it sets Text, which AppConfig's constructor does not. Its
        /// id literal is distinct from AppConfig's.
        /// </summary>
        public TagService()
        {
            _product = "Calmerio WMS 2013";
            _company = "JalneVel";
            _version = "1.0.1.110";
            Text = "标签服务程序配置";
            _copyright = @"示例科技有限公司 www.vendor.example";
            id = @"2014122910134f53d369b44c82b32adb130599c1bd";
            Enable = true;
        }

        /// <summary>
        /// This flag carries no DisplayName or Description, so an editor lists it by its raw name.
        /// It defaults to false.
        /// </summary>
        private bool _IsUpdateDeviceInfo;

        public bool IsUpdateDeviceInfo
        {
            get { return _IsUpdateDeviceInfo; }
            set { _IsUpdateDeviceInfo = value; }
        }


        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _IsOnlyLoginRoute;

        /// <summary>
        /// 只会启用已登录巷道触发器的标签
        /// </summary>
        [DisplayName("只点亮已登录巷道")]
        public bool IsOnlyLoginRoute
        {
            get { return _IsOnlyLoginRoute; }
            set { _IsOnlyLoginRoute = value; }
        }
    }

    /// <summary>
    /// Settings for whole/loose requests, holding a single flag.
    /// </summary>
    public class SeatOrderParam
    {
        public SeatOrderParam()
        {
            // Step2Move is switched on by default; without this line it would start false.
            Step2Move = true;
        }

        private bool _Step2Move;

        /// <summary>
        /// 第二次是否可以调整仓位
        /// </summary>
        public bool Step2Move
        {
            get { return _Step2Move; }
            set { _Step2Move = value; }
        }
    }
}
