/*
 * Holds the warehouse business settings as a tree: a root object whose constructor creates every
 * nested settings object, so no branch is null right after construction. Attributes from
 * System.ComponentModel decide how the tree shows in a property grid. Category and DisplayName
 * group and label members, ExpandableObjectConverter lets nested objects unfold, and
 * Browsable(false) or ReadOnly(true) hide or lock members. Most nested classes are property bags
 * whose constructors set defaults. A few add helpers that turn comma-separated or "key=value" text
 * into sequences or dictionaries. Some setters enforce rules, such as two pick-priority flags that
 * exclude each other and a quantity limited to 1–99.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WMS.ASRS;
namespace Calmerio.WMS.Config
{
    /// <summary>
    /// Root of the settings tree; it only aggregates the sub-objects below and adds the Ver number,
    /// with any shared behaviour coming from BaseBizConfig.
    /// </summary>
    public class BizConfig : BaseBizConfig
    {
        /// <summary>
        /// Public constant key string; no member of this class reads it.
        /// </summary>
        public const string DBKey = "Calmerio.WMS.BizConfig";

        /// <summary>
        /// Creates all 26 sub-settings objects so callers can read for example
        /// Pick.Create.WaveConfigs without null checks; each sub-object's own constructor supplies
        /// its defaults. Ver is not set here and stays 0.
        /// </summary>
        public BizConfig()
        {
            Putaway = new PutawayConfig();
            Pack = new PackConfig();
            Shift = new ShiftConfig();
            Pick = new PickConfig();
            Query = new QueryConfig();
            FCL = new FCLConfig();
            SeatOrder = new SeatOrderConfig();
            Kanban = new KanbanConfig();
            Recive = new ReciveConfig();
            Seat = new SeatBizConfig();
            Review = new ReviewConfig();
            Load = new LoadConfig();
            FDACode = new FDACodeConfig();
            CollAssign = new CollAssignConfig();
            MulitOwner = new MulitOwnerConfig();
            CalmerioCust = new CalmerioCustConfig();
            Common = new CommonConfig();
            Report = new ReportConfig();
            Doc = new DocConfig();
            WayBill = new WayBillConfig();
            CVR = new CVRConfig();
            AGV = new AGVConfig();
            ASRS = new ASRSConfig();
            Enviroment = new EnvironmentConfig();
            AutoTask = new AutoTaskConfig();
            OrderPrint = new OrderPrintConfig();
        }
        /// <summary>
        /// This property and Enviroment carry only a Category and no DisplayName, so the grid
        /// labels them with the property name itself.
        /// </summary>
        [Category("自动任务")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public AutoTaskConfig AutoTask { get; set; }
        [Category("系统环境")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public EnvironmentConfig Enviroment { get; set; }

        [Category("外围设备")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("立库")]
        public ASRSConfig ASRS { get; set; }
        [Category("外围设备")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("输送线")]
        public CVRConfig CVR { get; set; }

        [Category("外围设备")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("AGV/堆垛机")]
        public AGVConfig AGV { get; set; }

        [Category("入库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("上架策略")]
        public PutawayConfig Putaway { get; set; }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("打包策略")]
        [Category("出库")]
        public PackConfig Pack { get; set; }
        [Category("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("班次策略")]
        public ShiftConfig Shift { get; set; }
        [Category("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("档案")]
        public DocConfig Doc { get; set; }
        [Category("出库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("分拣策略")]
        public PickConfig Pick { get; set; }
        [Category("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("查询策略")]
        public QueryConfig Query { get; set; }
        [Category("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("整件策略")]
        public FCLConfig FCL { get; set; }
        [Category("移库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("移库策略")]
        public SeatOrderConfig SeatOrder { get; set; }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("看板策略")]
        [Category("系统")]
        public KanbanConfig Kanban { get; set; }
        [Category("入库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("收货策略")]
        public ReciveConfig Recive { get; set; }
        [Category("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("仓位策略")]
        public SeatBizConfig Seat { get; set; }
        [Category("出库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("复核策略")]
        public ReviewConfig Review { get; set; }
        [Category("出库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("订单打印")]
        public OrderPrintConfig OrderPrint { get; set; }
        [Category("出库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("装车策略")]
        public LoadConfig Load { get; set; }
        [Category("通用")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("监管码策略")]
        public FDACodeConfig FDACode { get; set; }
        [Category("出库")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("集货策略")]
        public CollAssignConfig CollAssign { get; set; }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("多货主策略")]
        [Category("系统")]
        public MulitOwnerConfig MulitOwner { get; set; }
        [DisplayName("新界面客户")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public CalmerioCustConfig CalmerioCust { get; set; }
        [Category("通用")]
        [DisplayName("通用配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public CommonConfig Common { get; set; }

        /// <summary>
        /// Browsable(false) keeps this branch out of the property grid, though it is still created
        /// and can be read and written from code.
        /// </summary>
        [Category("出库")]
        [DisplayName("面单配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Browsable(false)]
        public WayBillConfig WayBill { get; set; }

        [Category("系统")]
        [DisplayName("报表参数")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ReportConfig Report { get; set; }

        /// <summary>
        /// ReadOnly(true) only blocks editing in the grid; code can still assign Ver.
        /// </summary>
        [Category("系统")]
        [DisplayName("配置版本号")]
        [ReadOnly(true)]
        public int Ver { get; set; }

        /// <summary>
        /// General switches shared by the inbound, outbound and lookup steps, plus helpers that
        /// parse several comma-separated text settings.
        /// </summary>
        public class CommonConfig : BaseBizConfig
        {
            /// <summary>
            /// Defaults: long batch codes and empty FDA codes are allowed, storage conditions are
            /// not enforced, spec and manufacturer columns are shown, and text expiry dates are
            /// validated.
            /// </summary>
            public CommonConfig()
            {
                IsLongBatCode = true;
                IsCanFDACodeNull = true;
                StorageConditionControl = StorageConditionControlEnum.No;
                IsDefaultSpec = true;
                IsDefaultManu = true;
                // ProviderType numbers its members from 1, so its zero value is not a named
                // member; assigning MO here keeps a freshly built object on a defined value.
                WMSERPProvider = ProviderType.MO;
                IsBatCodeUpperCase = false;
                IsValidateExprText = true;
            }
            [DisplayName("用户通过扫描认证身份")]
            public bool IsUserLogByScan { set; get; }
            [DisplayName("允许长批号"), Description("不允许长批号，则检查批号不超过10位数")]
            public bool IsLongBatCode { set; get; }
            [DisplayName("批号强制大写")]
            public bool IsBatCodeUpperCase { set; get; }

            [DisplayName("允许监管码为空"), Description("处理可能不规范的监管码,不要求用户一定录入监管码")]
            public bool IsCanFDACodeNull { set; get; }
            [DisplayName("禁止人工输入仓位")]
            public bool IsDisableSeatCodeByMan { set; get; }
            [DisplayName("存储条件控制"), Description("No,不控制，Prompt，提示，Abort 必须严格执行")]
            public StorageConditionControlEnum StorageConditionControl { set; get; }

            [DisplayName("默认显示条码")]
            public bool IsDefaultBarcode { get; set; }
            [DisplayName("默认显示货主")]
            public bool IsDefaultOName { get; set; }
            [DisplayName("默认显示效期")]
            public bool IsDefaultProd { get; set; }
            [DisplayName("默认显示规格")]
            public bool IsDefaultSpec { get; set; }
            [DisplayName("默认显示厂商")]
            public bool IsDefaultManu { get; set; }
            [DisplayName("允许差异的单据类型")]
            public string AllowDiffTypes { get; set; }
            /// <summary>
            /// Passes AllowDiffTypes to the GetIntList extension and returns its result as is.
            /// </summary>
            public IEnumerable<int> GetAllowDiffTypes()
            {
                return AllowDiffTypes.GetIntList();
            }
            [DisplayName("商品条码精确查找")]
            public bool IsBarcodeEqual { get; set; }
            [DisplayName("商品编码长度")]
            [Description("默认不填，如果填了长度，则符合该长度的编码均按编码处理")]
            public int InvCodeLength { get; set; }
            /// <summary>
            /// Yields InvCodeLength first when it is positive, then each value GetIntList returns
            /// for InvCodeLengths. With InvCodeLength 8 and InvCodeLengths "6,7" the sequence is 8,
            /// 6, 7. A length in both settings is yielded twice, because nothing removes
            /// duplicates. With InvCodeLength 0 only the list values remain.
            /// </summary>
            public IEnumerable<int> GetCodeLens()
            {
                if (InvCodeLength > 0)
                {
                    yield return InvCodeLength;
                }
                foreach (var item in InvCodeLengths.GetIntList())
                {
                    yield return item;
                }
            }
            [DisplayName("商品编码长度扩展")]
            [Description("允许有多种编码长度，英文逗号分割6,7")]
            public string InvCodeLengths { get; set; }
            [DisplayName("使用日期型效期")]
            public bool IsDateTimeExpr { get; set; }
            [DisplayName("校验文本效期")]
            public bool IsValidateExprText { get; set; }
            /// <summary>
            /// Hidden from the grid; unlike the other flags here it has no DisplayName and is not
            /// set in the constructor, so it starts false.
            /// </summary>
            [Browsable(false)]
            public bool IsDateTimeExprInited { get; set; }

            [DisplayName("条码前缀识别")]
            [Description("逗号分割,识别到条码开头的，默认认为是条码，如69，68")]
            public string BarcodePrefixs { get; set; }
            /// <summary>
            /// Passes BarcodePrefixs to the GetStrList extension and returns its result unchanged.
            /// </summary>
            public IEnumerable<string> GetBarcodePrefixs()
            {
                return BarcodePrefixs.GetStrList();
            }
            [DisplayName("接口类型")]
            [Description("数据交换提供表模式TB，多货主MO:MO")]
            public ProviderType WMSERPProvider { get; set; }
            [DisplayName("使用只读数据库")]
            [Description("将查询任务部署到独立数据库")]
            public bool IsUseReadDB { get; set; }
            [DisplayName("允许中药小数"), Description("是否对中药支持小数")]
            public bool IsCMDecimal { get; set; }
            [DisplayName("允许中药件装"), Description("开启后中药件装不为1")]
            public bool IsCMFCLQty { get; set; }

            /// <summary>
            /// Explicit values MO = 1 and TB = 2.
            /// </summary>
            public enum ProviderType
            {
                MO = 1,
                TB = 2
            }
        }
        /// <summary>
        /// Putaway settings: flags for batch and manual confirmation, a nested pre-processing rule
        /// and a list of custom order SQL actions.
        /// </summary>
        public class PutawayConfig : BaseBizConfig
        {
            /// <summary>
            /// Text is inherited from BaseBizConfig. PreProccess and Actions are created here so
            /// both are non-null; Actions starts empty.
            /// </summary>
            public PutawayConfig()
            {
                Text = "上架策略";
                BatModelOnlySaleRet = false;
                InitFlag = "$NIF期初$";
                IsDisableComfirm = true;
                // PutawayPreProccess adds nothing to OrderPreProccess, so the ignore-types rule
                // below is all it carries.
                PreProccess = new PutawayPreProccess();
                Actions = new List<OrderSqlActionConfig>();
            }
            [TypeConverter(typeof(ExpandableObjectConverter))]
            [DisplayName("订单预处理")]
            public PutawayPreProccess PreProccess { get; set; }

            [DisplayName("批量仅限销退")]
            [Description("批量上架仅限于销售退货：false")]
            public bool BatModelOnlySaleRet { get; set; }
            [DisplayName("期初标志")]
            [Description("在备注中出现的期初标志")]
            [ReadOnly(true)]
            public string InitFlag { get; set; }
            [DisplayName("禁止批量上架")]
            public bool IsDisableSum { set; get; }
            [DisplayName("禁止人工确认")]
            public bool IsDisableComfirm { get; set; }
            [DisplayName("提交前提示")]
            public bool PromptBeforePost { get; set; }
            [DisplayName("需要扫描监管码")]
            public bool IsFDACodeEnabled { set; get; }
            [DisplayName("允许ERP收货后先入库后上架")]
            public bool ErpInFirst { get; set; }
            [DisplayName("操作自定义")]
            public List<OrderSqlActionConfig> Actions { get; set; }
            [DisplayName("托盘上架允许修改数量")]
            public bool IsPutawayQtyChangable { set; get; }
            /// <summary>
            /// The nested class carries the same grid attributes as the PreProccess property, so it
            /// expands in the grid wherever it is used.
            /// </summary>
            [TypeConverter(typeof(ExpandableObjectConverter))]
            [DisplayName("订单预处理")]
            public class PutawayPreProccess : OrderPreProccess
            {

            }
        }
        /// <summary>
        /// Base for order pre-processing settings: a comma-separated list of document type numbers
        /// that pre-processing skips.
        /// </summary>
        public class OrderPreProccess
        {
            [DisplayName("忽略预处理的单据类型")]
            [Description("20-29等以逗号分隔的")]
            public string IgnorTypes { get; set; }

            /// <summary>
            /// Lazily parses IgnorTypes into integers. Null or empty text yields nothing. Tokens
            /// that int.TryParse rejects are dropped without error, so "20,x,29" yields 20 and 29,
            /// and a hyphenated token such as "20-29" yields nothing. TryParse with default styles
            /// accepts surrounding spaces, so "20, 29" still gives both values.
            /// </summary>
            public IEnumerable<int> GetIgnorTypes()
            {
                if (string.IsNullOrEmpty(IgnorTypes)) { yield break; }
                foreach (var item in IgnorTypes.Split(','))
                {
                    int i = 0;
                    if (int.TryParse(item, out i))
                    {
                        yield return i;
                    }
                }
            }
        }
        /// <summary>
        /// Box-code and packing settings: sequence limits, a per-line limit table and box-label
        /// printing switches.
        /// </summary>
        public class PackConfig : BaseBizConfig
        {
            public PackConfig()
            {
                FCLMaxPackCount = 0;
                FCLMaxPackCountPrintBox = false;
                Text = "箱码策略";
            }
            [DisplayName("最大打包序"), Description("大于本值后，程序自动复位，默认为0，不自动复位")]
            public int MaxPackSort { set; get; }
            [DisplayName("线路最大打包序"), Description("线路别最大打包序，配送=30,自提=90 默认为最大打包序,且必须复位")]
            public string LineMaxPackSort { set; get; }

            /// <summary>
            /// Builds a fresh dictionary from LineMaxPackSort text in the form
            /// "line=value,line=value". For "A=30,B=90" the result is {A:30, B:90}. Empty or null
            /// text returns an empty dictionary.
            /// </summary>
            public Dictionary<string, int> LineMaxPackSortList()
            {
                var str = LineMaxPackSort;
                var dic = new Dictionary<string, int>();
                if (string.IsNullOrEmpty(str)) return dic;
                // RemoveEmptyEntries lets trailing or doubled commas pass: "A=30,,B=90," still
                // gives two entries.
                var arr = str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var a in arr)
                {
                    var index = a.IndexOf("=");
                    // An entry without '=' stops parsing and returns only the pairs read so far,
                    // so "A=30,B,C=5" yields just {A:30}.
                    if (index == -1) return dic;
                    var line = a.Substring(0, index);
                    var pg = a.Substring(index + 1);
                    var pgI = 0;
                    // A value that is not an integer skips that entry only: "A=x,B=90" yields
                    // {B:90}.
                    if (int.TryParse(pg, out pgI))
                    {
                        // Dictionary.Add throws ArgumentException on a repeated line name, so
                        // "A=30,A=40" makes the whole call throw. Keys keep any spaces around
                        // them, so " A" and "A" are different keys.
                        dic.Add(line, pgI);
                    }
                }
                return dic;
            }

            #region 打包控制
            /// <summary>
            /// Defaults to 0, which per its description means every box label is printed.
            /// </summary>
            [DisplayName("整件最大箱码数"), Description("大于该数只打印1张封箱单，0表示打印所有：0")]

            public int FCLMaxPackCount { set; get; }

            [DisplayName("最大箱码时打印多封箱签"), Description("达到最大封箱单数，是否最大件数打印同箱码的箱签:false")]
            public bool FCLMaxPackCountPrintBox { set; get; }
            #endregion
            [DisplayName("整托生成所有箱码"), Description("整托默认只生成1个箱码，打开开关为每一件生成箱码:false")]
            public bool Unit3PrintAllPack { set; get; }
            [DisplayName("箱码中点号用0代替"), Description("箱码中点号用0代替")]
            public bool ReplaceDotWithZero { set; get; }
        }
        /// <summary>
        /// Two shift start times and two bill cut-off times, all kept as text such as "8:00"; this
        /// class does not parse or check them.
        /// </summary>
        public class ShiftConfig
        {
            public ShiftConfig()
            {
                WorkShift1 = "8:00";
                WorkShift2 = "13:00";
                Shift1MaxBillTime = "0:00";
                Shift2MaxBillTime = "0:00";
            }

            #region 班次定义
            [DisplayName("第一班时间"), Description("第一班上班时间,影响看板显示，以及单据出现在分播任务中的时间:8:00")]
            public string WorkShift1 { set; get; }

            [DisplayName("第二班时间"), Description("第二班上班时间,影响看板显示，以及单据出现在分播任务中的时间:13:00")]
            public string WorkShift2 { set; get; }
            [DisplayName("第一班最大单据时间"), Description("第一班最大单据处理时间0:00全处理,大于该时间的单据不进入任务调度界面:0:00")]
            public string Shift1MaxBillTime { set; get; }
            [DisplayName("第二班最大单据时间"), Description("第二班最大单据处理时间0:00全处理,大于该时间的单据不进入任务调度界面:0:00")]
            public string Shift2MaxBillTime { set; get; }
            #endregion
        }
        /// <summary>
        /// A named lane template used in the picking list RouteTemp; Routes holds lane codes as one
        /// comma-separated string that is not parsed here.
        /// </summary>
        public class RouteTemplate
        {
            [DisplayName("模板名")]
            public string Name { set; get; }
            [DisplayName("巷道列表逗号分隔")]
            public string Routes { set; get; }
            /// <summary>
            /// Returns Name so lists and drop-downs in the editor show the template name; a null
            /// Name gives a null display string.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Picking settings: customer-identity rules, two exclusive picking priorities, and nested
        /// objects for handheld picking, task creation, the pick service and order pre-processing.
        /// </summary>
        public class PickConfig : BaseBizConfig
        {
            /// <summary>
            /// Backing fields for the two picking-priority flags; the setters below keep at most
            /// one of them true.
            /// </summary>
            private bool _isLCLFirst;
            private bool _isLCLFirst1;
            public PickConfig()
            {

                HighInNote = string.Empty;
                IsRSZHigh = true;
                RFPick = new RFPickConfig();
                Create = new PickTaskCreate();
                PreProccess = new PickTaskPreProccess();
                PickSrv = new Calmerio.WMS.Config.PickSrvConfig();
                CodePrefix = "J";
                Actions = new List<OrderSqlActionConfig>();
                IsCalcSize = false;
                RouteTemp = new List<RouteTemplate>();
            }

            /// <summary>
            /// Setting true clears IsLCLFirst1; setting false leaves the other flag alone, so both
            /// may be false but never both true through these setters.
            /// </summary>
            [DisplayName("拆零区优先")]
            public bool IsLCLFirst
            {
                get
                {
                    return _isLCLFirst;
                }
                set
                {
                    _isLCLFirst = value;
                    if (value) _isLCLFirst1 = false;
                }
            }
            /// <summary>
            /// Mirror of IsLCLFirst: setting this true clears IsLCLFirst. Whichever flag is set
            /// true last wins.
            /// </summary>
            [DisplayName("拆零区优先-高级"), Description("拆零区作业完成后相关订单才允许整件作业")]
            public bool IsLCLFirst1
            {
                get
                {
                    return _isLCLFirst1;
                }
                set
                {
                    _isLCLFirst1 = value;
                    if (value) _isLCLFirst = false;
                }
            }
            [DisplayName("计算订单体积")]
            public bool IsCalcSize { set; get; }
            [DisplayName("任务号前缀"), Description("用于输送线补拣识别")]
            public string CodePrefix { set; get; }
            [DisplayName("根据备注自动高级"), Description("根据订单的备注自动切换为高级:空")]
            public string HighInNote { set; get; }
            [DisplayName("分区订单自动高级"), Description("分区订单根据关联单据自动切换为高级:true")]
            public bool IsRSZHigh { set; get; }
            [DisplayName("客户唯一标识包含ERP订单号"), Description("客户唯一标识包含ERP订单号 打开此开关需要非常谨慎：false")]
            public bool PUCodeIncludeERPCode { get; set; }
            [DisplayName("客户唯一标识不包含"), Description("不参与客户唯一性判断的字段已包含partner_id,line_name,partner_delivery_way,partner_carrier,contact_by_name,oid,排除所填内容：空")]
            public string PUCodeExclude { get; set; }
            [DisplayName("客户唯一标识包含ERP订单号排除线路"), Description("客户唯一编码包含ERP订单号以下线路排除在外逗号分隔：空")]
            public string PUCodeIncludeERPCodeExcludeLines { get; set; }
            [DisplayName("手持分拣")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public RFPickConfig RFPick { set; get; }
            [DisplayName("任务创建")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public PickTaskCreate Create { set; get; }
            [DisplayName("拣货服务配置")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public PickSrvConfig PickSrv { get; set; }
            [DisplayName("订单预处理")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public PickTaskPreProccess PreProccess { set; get; }
            [DisplayName("动态客户唯一标识"), Description("分拣任务创建对唯一客户进行分割，首次分拣分割波次")]
            public bool PUCByPickTask { get; set; }
            [DisplayName("巷道模板")]
            public List<RouteTemplate> RouteTemp { get; set; }
            [DisplayName("操作自定义")]
            public List<OrderSqlActionConfig> Actions { get; set; }
            /// <summary>
            /// Pre-processing rules for pick tasks; it inherits IgnorTypes and GetIgnorTypes from
            /// OrderPreProccess.
            /// </summary>
            public class PickTaskPreProccess : OrderPreProccess
            {
                /// <summary>
                /// Defaults: high-priority orders skip the queue, batch codes are not uppercased,
                /// at most 3 hot-item entries, and hot-order handling is off (HotOrderTypes.None).
                /// </summary>
                public PickTaskPreProccess()
                {
                    PickLineIgnorByHigh = true;
                    IsBatCodeUpper = false;
                    MaxHotItemCount = 3;
                    HotOrderType = HotOrderTypes.None;
                }
                [DisplayName("停止单据处理用于调试")]
                public bool IsStop { get; set; }
                [DisplayName("自定义唯一客户生成规则c#")]
                public string UCPUCClassName { get; set; }
                [DisplayName("整件无库存从拆零走拆零流程")]
                public bool IsLCLWhenFCLLess { get; set; }
                [DisplayName("高级订单不排队")]
                public bool PickLineIgnorByHigh { get; set; }
                [DisplayName("强制批号大写比较内存中")]
                public bool IsBatCodeUpper { get; set; }
                [DisplayName("爆款最大条目")]
                public int MaxHotItemCount { get; set; }
                [DisplayName("爆款支持类型")]
                public HotOrderTypes HotOrderType { get; set; }
                [DisplayName("爆款包含批号信息")]
                public bool IsHotOrderIncludeBatCode { get; set; }
                [DisplayName("不分区作业线路"), Description("以逗号分隔的")]
                public string DisableSplitOrderLines { get; set; }

                /// <summary>
                /// Passes DisableSplitOrderLines to the GetStrList extension.
                /// </summary>
                public IEnumerable<string> GetDisableSplitOrderLines()
                {
                    return DisableSplitOrderLines.GetStrList();
                }
                [DisplayName("B2C前置取面单"), Description("B2C前置取面单")]
                public bool IsB2CPreLoadWaybill { get; set; }
                [DisplayName("B2C前置取面单排除线路"), Description("B2C前置取面单")]
                public string DisablePreLoadWaybillLines { get; set; }
                /// <summary>
                /// Passes DisablePreLoadWaybillLines to the GetStrList extension, the same way as
                /// the split-line list above.
                /// </summary>
                public IEnumerable<string> GetDisablePreLoadWaybillLines()
                {
                    return DisablePreLoadWaybillLines.GetStrList();
                }
                [DisplayName("B2C预处理前拷贝ERP库存")]
                public bool IsB2CCopyERPQty { get; set; }

                public enum HotOrderTypes { None, B2C }
            }
            /// <summary>
            /// Settings for creating pick tasks, including the wave definitions list and the list
            /// of hot-order batch sizes.
            /// </summary>
            public class PickTaskCreate
            {
                /// <summary>
                /// WaveConfigs starts as an empty list, so waves exist only after being added;
                /// Unit3OutOrder 0 selects the first of the two documented whole-pallet rules.
                /// </summary>
                public PickTaskCreate()
                {
                    WaveConfigs = new List<WaveConfig>();
                    IsPrintAfterFCLCreated = true;
                    Unit3OutOrder = 0;
                    // Default batch sizes for hot orders; GetHotOrderContList parses this text.
                    HotOrderCountList = "50,100,200,300,400,1000";
                }
                [DisplayName("爆款订单打印明细单")]
                public bool IsHotOrderPrintList { get; set; }
                [DisplayName("爆款分拣订单数列表定义"), Description("以逗号分隔的，爆款订单下发数量定义")]
                public string HotOrderCountList { get; set; }
                /// <summary>
                /// Passes HotOrderCountList to the GetIntList extension and returns its result
                /// unchanged.
                /// </summary>
                public IEnumerable<int> GetHotOrderContList()
                {
                    return HotOrderCountList.GetIntList();
                }
                [DisplayName("分配装箱序"), Description("在任务发起时分配装箱序")]
                public bool AssignPackSort { set; get; }
                [DisplayName("使用RF手持终端可调整"), Description("控制RF分拣规则是否可以由调度员修改")]
                public bool IsManuRFPickTypeUpdateable { set; get; }
                [DisplayName("可汇总的属性"), Description("以逗号分隔的，可汇总属性（字段）")]
                public string GroupableProperties { get; set; }
                /// <summary>
                /// Splits GroupableProperties on commas without trimming or dropping blanks, so
                /// "a,,b" yields "a", "" and "b", and "a, b" yields "a" and " b". Null or empty
                /// text yields nothing.
                /// </summary>
                public IEnumerable<string> GetGroupableProperties()
                {
                    if (string.IsNullOrEmpty(GroupableProperties)) { yield break; }
                    foreach (var item in GroupableProperties.Split(','))
                    {
                        yield return item;
                    }
                }
                [DisplayName("波次定义")]
                public List<WaveConfig> WaveConfigs { get; set; }

                [Browsable(false), DisplayName("加单复核台编码")]
                public string AddBillReviewMatCode { get; set; }
                [DisplayName("不显示字段集")]
                public string CantDisplayColumns { get; set; }
                [DisplayName("备注高亮关键字")]
                public string SpecNotes { get; set; }
                [DisplayName("任务创建后立即打印")]
                public bool IsPrintAfterFCLCreated { get; set; }
                [DisplayName("整件免集货")]
                public bool IsAutoCollAfterFCLCreated { get; set; }
                [DisplayName("手动指定拣货人")]
                public bool IsFCLAP { get; set; }

                [DisplayName("整托优先"), Description("整托优先后整件将优先从整托发货")]
                public bool IsUnit3First { set; get; }
                [DisplayName("整托出库规则"), Description("0:量小优先,1:先入先出")]
                public int Unit3OutOrder { set; get; }
                [DisplayName("具体时间控制可发订单")]
                public bool TimeFilter { set; get; }
                [DisplayName("混合订单使用混合区模式复核")]
                public bool IsMixReviewZone { get; set; }

                [DisplayName("无效件装免移库")]
                public bool IFQAutoAssign { set; get; }
                [DisplayName("中药免移库")]
                public bool CMAutoAssign { set; get; }
                /// <summary>
                /// One wave definition: item-count, order-count, amount and piece-count limits,
                /// line filters and B2C options. Waves flagged IsSys cannot be renamed or reordered
                /// through their setters.
                /// </summary>
                public class WaveConfig
                {
                    /// <summary>
                    /// Defaults: amount limit 10000, customer-count check off, split-position limit
                    /// 0 and HourBefore 0. The count limits are not set here, so they stay 0.
                    /// </summary>
                    public WaveConfig()
                    {
                        AmtLess = 10000;
                        IsCheckLotCount = false;
                        IsOnlyLotEqualMat = false;
                        MatMaxSplitCount = 0;
                        HourBefore = 0;
                        
                    }
                    /// <summary>
                    /// Three shared negative ID values; they are public static fields, not
                    /// constants, so code can change them.
                    /// </summary>
                    public static int InitID = -30;
                    public static int NormalID = -20;
                    public static int ChipID = -10;
                    private int _order;
                    private string _name;
                    private int _includeInvQty = 1;
                    /// <summary>
                    /// The setter ignores new values while IsSys is true. IsSys must therefore be
                    /// set after Order when building a system wave, or Order keeps its old value.
                    /// </summary>
                    [DisplayName("排序")]
                    public int Order
                    {
                        get
                        {
                            return _order;
                        }
                        set
                        {
                            if (!IsSys)
                            {
                                _order = value;
                            }
                        }
                    }
                    [Browsable(false)]
                    public bool IsSys { get; set; }
                    [DisplayName("最小条目数")]
                    public int MinItemCount { get; set; }
                    [DisplayName("最大条目数")]
                    public int MaxItemCount { get; set; }
                    [DisplayName("订单/客户总数")]
                    public int LotCount { get; set; }
                    [DisplayName("金额小于")]
                    public int AmtLess { get; set; }
                    [DisplayName("订单件数小于")]
                    public decimal BillFclCountLess { get; set; }
                    [DisplayName("订单件数大于")]
                    public decimal BillFclCountMin { get; set; }
                    [DisplayName("合计件数小于")]
                    public int SumFclCountLess { get; set; }
                    [DisplayName("路径重叠0无1商品2货架3通道")]
                    public int Overlap { get; set; }
                    [DisplayName("主单数0人工指定")]
                    public int AutoMainCount { get; set; }
                    /// <summary>
                    /// Same guard as Order: once IsSys is true, assignments to Name are dropped
                    /// silently.
                    /// </summary>
                    [DisplayName("描述")]
                    public string Name { get => _name; set { if (!IsSys) _name = value; } }
                    [DisplayName("排除线路，以逗号分隔"), Description("以逗号分隔的，线路名称")]
                    public string ExcludeLines { get; set; }
                    [DisplayName("线路限定")]
                    public string IncludeLines { get; set; }
                    [Browsable(false)]
                    public int ID { get; set; }

                    [DisplayName("B2C分拣?")]
                    public bool IsB2C { get; set; }

                    [DisplayName("B2C面单打印模式 0不打印，1前置，2后置")]
                    public int B2CPrintFlag { get; set; }
                    [DisplayName("B2C后置面单打印批量")]
                    public int B2CPrintCount { get; set; }
                    [Browsable(false)]
                    [DisplayName("B2C爆款商品编码")]
                    public string B2CIncludeInv { get; set; }
                    /// <summary>
                    /// Combines the hot-item code and quantity as "code-qty", e.g. B2CIncludeInv
                    /// "X01" with quantity 3 gives "X01-3"; with no code set it gives "-1".
                    /// </summary>
                    public string B2CInvFilter()
                    {
                        return string.Format("{0}-{1}", B2CIncludeInv, B2CIncludeInvQty);
                    }
                    /// <summary>
                    /// The setter accepts only 1 to 99; 0, negatives and 100 or more are dropped,
                    /// keeping the previous value, which starts at 1. Assigning 150 after 5 leaves
                    /// 5.
                    /// </summary>
                    [Browsable(false)]
                    [DisplayName("B2C爆款数量")]
                    public int B2CIncludeInvQty { get => _includeInvQty; set { if (value > 0 && value < 100) _includeInvQty = value; } }


                    /// <summary>
                    /// B2C waves show "B2C-" plus the text from GetB2CDesc1. Other waves show Name
                    /// when it is set. Otherwise a summary is built whose placeholders are not in
                    /// argument order: {3} is BillFclCountLess and {2} is LotCount. MinItemCount 1,
                    /// MaxItemCount 5, LotCount 20, BillFclCountLess 3 and SumFclCountLess 50 fill
                    /// the slots in order 1, 5, 3, 20, 50.
                    /// </summary>
                    public override string ToString()
                    {
                        if (IsB2C)
                        {
                            return string.Format("B2C-{0}", GetB2CDesc1());
                        }

                        return string.IsNullOrEmpty(Name) ? string.Format("条目{0}-{1}件数小于{3},单量{2}，总件数小于{4}", MinItemCount, MaxItemCount, LotCount, BillFclCountLess, SumFclCountLess) : Name;
                    }
                    /// <summary>
                    /// Chooses the B2C label. MaxItemCount 1 with a hot-item code gives the
                    /// hot-item label plus Name. MaxItemCount 1 without a code gives the
                    /// single-item label. Any other MaxItemCount gives the multi-item label.
                    /// </summary>
                    private string GetB2CDesc1()
                    {
                        if (MaxItemCount == 1)
                        {
                            if (!string.IsNullOrEmpty(B2CIncludeInv))
                            {
                                return string.Format("爆款{0}", Name);
                            }
                            else
                            {
                                return "单条目";
                            }
                        }

                        return "多条目";
                    }
                    /// <summary>
                    /// Simply the negation of IsB2C; it has no state of its own.
                    /// </summary>
                    public bool IsB2B()
                    {
                        return !IsB2C;
                    }

                    [DisplayName("检查客户数是否达标")]
                    public bool IsCheckLotCount { get; set; }
                    [DisplayName("波次最小件数")]
                    public decimal WaveMiniFClCount { get; set; }
                    [DisplayName("只显示分拨位相等的复核台")]
                    [Browsable(false)]
                    public bool IsOnlyLotEqualMat { get; set; }
                    [DisplayName("复核台最大分拨位")]
                    public int MatMaxSplitCount { get; set; }
                    [DisplayName("处理几点前的订单24小时制")]
                    public int HourBefore { get; set; }
                }
            }
            /// <summary>
            /// Handheld picking switches; there is no constructor, so all three start false.
            /// </summary>
            public class RFPickConfig
            {
                [DisplayName("免复核"), Description("分拣后无需复核")]
                public bool IsAutoReview { get; set; }

                [DisplayName("完整巷道编码"), Description("完整巷道编码才允许进行新的分拣")]
                public bool IsFullRouteCode { get; set; }
                [DisplayName("当前用户"), Description("只显示当前用户任务")]
                public bool IsSameUserList { get; set; }
            }

        }
        /// <summary>
        /// Query date range: Days defaults to 3 and MaxDays to 30; this class does not check one
        /// against the other.
        /// </summary>
        public class QueryConfig : BaseBizConfig
        {
            public QueryConfig()
            {
                Days = 3;
                MaxDays = 30;
            }
            [DisplayName("查询时间范围"), Description("从设定时间倒退N天:3")]
            public int Days { get; set; }
            [DisplayName("最大查询时间范围")]
            public int MaxDays { get; set; }
        }
        /// <summary>
        /// Case-quantity settings used when a product's own case data is missing or too small, plus
        /// the pallet size in cases.
        /// </summary>
        public class FCLConfig : BaseBizConfig
        {
            public FCLConfig()
            {
                DefaultFCLQty = 100;
                MiniFCLQty = 10;
                InvalidateFCLQty = 9999;
                PalletPackCount = 20;
            }
            [DisplayName("默认件装量"), Description("计算体积时的当件装量为0时的默认件装量:100")]
            public int DefaultFCLQty { get; set; }
            [DisplayName("无效件装量"), Description("小于最小件装量均被视为:9999")]
            public int InvalidateFCLQty
            {
                get
                {
                    return int.MaxValue;
                }
                set
                {

                }
            }
            [DisplayName("最小件装量"), Description("小于该值时，被视为无效件装量(用于件装不准确客户):10")]
            public int MiniFCLQty { get; set; }
            [DisplayName("默认托盘件数"), Description("默认情况下多少整件为一托盘:20")]
            public int PalletPackCount { get; set; }
            [DisplayName("启用批号件装"), Description("允许不同批号不同件装，默认不启用")]
            public bool IsBatFclQty { set; get; }
        }
        /// <summary>
        /// Master-data settings; at present only the nested product-update switches.
        /// </summary>
        public class DocConfig
        {
            public DocConfig()
            {
                InvUpdate = new InvUpdateConfig();
            }
            [DisplayName("商品资料配置")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public InvUpdateConfig InvUpdate { set; get; }
        }
        /// <summary>
        /// Switches for product data updates: barcode updates and whole-case weight are on by
        /// default, case-quantity and size updates off.
        /// </summary>
        public class InvUpdateConfig
        {
            public InvUpdateConfig()
            {
                IsUpdateBarcode = true;
                IsUpdateFclQty = false;
                IsUpdateSize = false;
                IsFCLWeight = true;
            }
            [DisplayName("允许更新条码"), Description("单独更新wms系统中条码:true")]
            public bool IsUpdateBarcode { get; set; }
            [DisplayName("允许更新体积"), Description("允许更新体积:false")]
            public bool IsUpdateSize { get; set; }
            [DisplayName("允许更新件装"), Description("允许更新件装:false")]
            public bool IsUpdateFclQty { get; set; }
            [DisplayName("是整件重量"), Description("是整件重量:true")]
            public bool IsFCLWeight { get; set; }
        }
        /// <summary>
        /// Replenishment (move) settings: sampling and top-up day counts for whole cases and loose
        /// items, pallet-clearing threshold and move limits.
        /// </summary>
        public class SeatOrderConfig
        {
            public SeatOrderConfig()
            {
                FCLAvgDay = 10;
                FCLQtyDay = 5;
                LCLAvgDay = 10;
                LCLQtyDay = 2;
                Unit3MinPack = 3;
                IsMoveMaxThanReq = false;
                Step2Move = true;
            }
            [DisplayName("高级线路")]
            [Description("移库请求中高级线路名:空")]
            public string HighLineName { get; set; }
            [DisplayName("整件采样天数")]
            [Description("主动移库整件采样天数：10")]
            public int FCLAvgDay { get; set; }
            [DisplayName("整件补足天数")]
            [Description("主动移库整件补足N天的需求:5")]
            public int FCLQtyDay { get; set; }
            [DisplayName("拆零采样天数")]
            [Description("主动移库拆零采样天数：10")]
            public int LCLAvgDay { get; set; }
            [DisplayName("拆零补足天数")]
            [Description("主动移库拆零补足N天的需求:2")]
            public int LCLQtyDay { get; set; }
            [DisplayName("清托建议最小件数")]
            [Description("清拖最小件数，小于此件数将出现在请托建议中:3")]
            public int Unit3MinPack { get; set; }
            [DisplayName("移库不小于请求数量")]
            [Description("移库数量必须大于请求数量:false")]
            public bool IsMoveMaxThanReq { get; set; }
            [DisplayName("两步移库")]
            [Description("将移库分为移除和移入两次:true")]
            public bool Step2Move { get; set; }
            [DisplayName("移入不能修改数量")]
            public bool IsLockMoveInQty { get; set; }
            [DisplayName("移出数量不能超过百分比%")]
            [Description("移出数量不能超过请求的百分数如20则不能超过20%")]
            public int MoveOutQtyMaxRate { get; set; }

        }
        /// <summary>
        /// Dashboard settings with a single flag and no constructor, so the flag starts false.
        /// </summary>
        public class KanbanConfig : BaseBizConfig
        {
            [DisplayName("拣货按人员统计")]
            [Description("拣货统计按人员否则按通道:false")]

            public bool PickerByUser { get; set; }
        }
        /// <summary>
        /// Connection settings for a report server; all three strings start null because there is
        /// no constructor.
        /// </summary>
        public class ReportConfig
        {
            [DisplayName("服务器地址")]
            public string Address { get; set; }
            [DisplayName("代理用户")]
            public string User { get; set; }
            [DisplayName("代理用户密码")]
            public string Pwd { get; set; }
        }
        /// <summary>
        /// Receiving and inspection rules: minimum date windows in months, required fields and
        /// review steps.
        /// </summary>
        public class ReciveConfig : BaseBizConfig
        {
            public ReciveConfig()
            {
                // The month windows may be negative: production date -120, expiry 6, expiry prompt
                // -1. This class does not interpret the sign.
                ProdAtMinMonth = -120;
                ExpridAtMinMonth = 6;
                ExpridAtMinMonthPromp = -1;
                DCheck = true;
                IsEnabled = true;
                Text = "收货策略";
                IsCheckPal = true;
                IsCheckValidateFCLQty = true;
                IsCheckChangeTask = true;
                SendToERPAfterCheck = false;
            }
            [DisplayName("生产日期最小月数")]
            public int ProdAtMinMonth { get; set; }
            [DisplayName("有效期至最小月数")]
            public int ExpridAtMinMonth { get; set; }
            [DisplayName("有效期至提示月数")]
            public int ExpridAtMinMonthPromp { get; set; }
            [DisplayName("中药效期可空")]
            public bool IsCMExpridAtNullEnable { get; set; }
            [DisplayName("提交未完成销售单时作废处理")]
            public bool IsSaleRetAbortWhenCommitNoCompleted { get; set; }
            [DisplayName("强制输入批号，效期等")]
            public bool IsRequirAllInfo { get; set; }
            [DisplayName("双人审核")]
            public bool DCheck { get; set; }
            [DisplayName("必须扫描托盘码")]
            public bool IsCheckPal { get; set; }
            [DisplayName("验收校验件装")]
            public bool IsCheckValidateFCLQty { get; set; }
            [DisplayName("可用")]
            public bool IsEnabled { get; set; }
            [DisplayName("允许生产日期，效期为空")]
            public bool IsProdTxAllowNull { get; set; }
            [DisplayName("允许批号为空")]
            public bool IsBatCodeAllowNull { get; set; }
            [DisplayName("来货登记价格可调整")]
            public bool IsRecPriceAllowDiff { get; set; }
            [DisplayName("允许切换任务")]
            public bool IsCheckChangeTask { get; set; }
            [DisplayName("验收后回送ERP，无需等待上架")]
            public bool SendToERPAfterCheck { get; set; }
            [DisplayName("验收允许修改批号")]
            public bool IsCheckBatCodeEdit { get; set; }
        }
        /// <summary>
        /// Storage-location rules: fuzzy-code length, quantity caps, case-multiple validation and
        /// location suggestion matching.
        /// </summary>
        public class SeatBizConfig : BaseBizConfig
        {
            public SeatBizConfig()
            {
                FCLSeatFuzzyCodeLength = 0;
                MaxFCLSeatQty = 999999;
                MaxLCLSeatQty = 999999;
                ValidateFCLPackQty = true;
                Text = "货位策略";
                // EndClass is a single char, so only one-letter ABC classes can be stored.
                EndClass = 'C';
                QtyVisiableWhenQtyUpdate = true;
            }
            [DisplayName("模糊位长度"), Description("整件模糊位长度:0")]
            public int FCLSeatFuzzyCodeLength { get; set; }
            [DisplayName("最大整件货位数量"), Description("最大整件货位数量:999999")]
            public int MaxFCLSeatQty { get; set; }
            [DisplayName("最大拆零货位数量"), Description("最大拆零货位数量:999999")]
            public int MaxLCLSeatQty { get; set; }
            [DisplayName("上架校验整件量"), Description("整件校验上架数量是否为整件倍数：true")]
            public bool ValidateFCLPackQty { set; get; }
            [DisplayName("仓位ABC结束类别")]
            public char EndClass { get; set; }
            [DisplayName("整件移库后提交库存到ERP"), Description("整件移库后提交库存到ERP:false")]
            public bool AfterFCLMovePostSeatToErp { get; set; }
            [DisplayName("可设置货位缺货")]
            public bool IsSeatOOS { get; set; }
            [DisplayName("货位盘点时库存可见")]
            public bool QtyVisiableWhenQtyUpdate { get; set; }
            [DisplayName("推荐货位匹配存储条件")]
            public bool SeatAdvMatchSC { get; set; }
            [DisplayName("推荐货位匹配剂型")]
            public bool SeatAdvMatchDose { get; set; }
        }
        /// <summary>
        /// Review-station settings: label printing, scanner suffix handling, grouping mode, wave
        /// locking and B2C options, plus nested whole-case review rules.
        /// </summary>
        public class ReviewConfig : BaseBizConfig
        {
            /// <summary>
            /// ReviewFCL is created here so the nested branch is never null after construction;
            /// DefaultPackBoxCount 1 and BillCodeLength 5 are the other numeric defaults.
            /// </summary>
            public ReviewConfig()
            {
                ReviewFCL = new ReviewFCLConfig();
                EORPM = true;
                MarksPrintCheckLeftItemCount = 5;
                Text = "复核策略";
                BillCodeLength = 5;
                IsLockWave = true;
                DefaultPackBoxCount = 1;
                ReviewBy = ReviewBy.ByPartner;
                ValidateFDACode = true;
                InvTipKey = "注意";
                SoundPlayType = SeatSoundPlayType.QtyFirst;
                IsResetFirstMove = true;
                IsCartonCountQtyControl = true;
            }
            [DisplayName("整件复核")]
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public ReviewFCLConfig ReviewFCL { set; get; }
            [DisplayName("分拨语音类型")]
            public SeatSoundPlayType SoundPlayType { get; set; }

            #region 复核台控制

            [DisplayName("复核完成打印封箱单"), Description("复核完成时打印封箱单:true")]
            public bool EORPM { get; set; }
            [DisplayName("复核完成后打印过程中封箱单"), Description("复核完成后打印过程中封箱单:false")]
            public bool DRPMIgnorMark { get; set; }
            [DisplayName("条码尾缀"), Description("扫描仪设置的条码尾缀")]
            public string BarcodeSubfix { get; set; }
            /// <summary>
            /// Strips a configured scanner suffix from a scan. With BarcodeSubfix "#", "6901234#"
            /// becomes "6901234", while "6901234" comes back unchanged.
            /// </summary>
            public string GetBarcode(string key)
            {
                // A null or empty key, or no configured suffix, returns the key as given, so null
                // passes straight through.
                if (string.IsNullOrEmpty(BarcodeSubfix) || string.IsNullOrEmpty(key)) return key;
                // EndsWith here compares culture-sensitively under .NET's default rules, and only
                // one occurrence is removed: "12##" with suffix "#" gives "12#".
                if (key.EndsWith(BarcodeSubfix))
                {
                    var l = key.Length - BarcodeSubfix.Length;
                    return key.Substring(0, l);
                }
                return key;
            }
            [DisplayName("封箱打印检查后继条目数")]
            [Description("封箱打印检查后继条目数,以便提醒用户可以一起打包:5")]
            public int MarksPrintCheckLeftItemCount { get; set; }
            [DisplayName("打印封箱标签")]
            public bool IsPrintMark { set; get; }
            [DisplayName("打印明细标签（独立打印）"), Description("只打印明细标签不打印标准封箱标签")]
            public bool IsOnlyPrintDetailMark { set; get; }
            [DisplayName("支持商品编码模糊查找")]

            public bool IsStdCodeFuzzy { set; get; }
            [DisplayName("面单打印依然打印封箱标签")]
            public bool IsPrintMarkAfterWayBillPrinted { get; set; }
            [DisplayName("B2C面单打印成功后提交复核任务")]
            public bool IsB2CPostReviewAfterPrintWB { set; get; }
            [DisplayName("B2C按数量播种")]
            public bool IsB2CSeedByQty { get; set; }
            [DisplayName("封箱件数强制检查")]
            public bool CheckPackCount { set; get; }
            [Browsable(false)]
            [DisplayName("校验监管码合法性")]
            public bool ValidateFDACode { get; set; }
            [DisplayName("单据号后N位")]
            public int BillCodeLength { set; get; }
            [DisplayName("仅限已分拣完毕"), Description("只有分拣完毕的任务才出现在选择列表中")]
            public bool IsOnlyPicked { get; set; }
            [DisplayName("默认自动刷新"), Description("刷新复核台待复核任务列表")]
            public bool IsAutoRefresh { set; get; }
            [DisplayName("复核分组方式"), Description("选择按何种方式合并拣货任务，按客户或者按单据")]
            public ReviewBy ReviewBy { set; get; }
            [DisplayName("添加错误"), Description("商品未找到时立即处理添加错误")]
            public bool IsInvNotFoundDefaultAddFault { get; set; }
            [DisplayName("自动确认数量"), Description("默认数量为正确数量，减少用户录入，否则，用户需要自行回车，确认数量")]
            public bool IsAutoComfirmQty { get; set; }
            [DisplayName("波次锁定"), Description("一旦开始某波次后，必须等待该波次结束后才能开始新的波次")]
            public bool IsLockWave { get; set; }
            [Description("监管码忽略密码"), DisplayName("监管码锁"), Browsable(false)]
            public string SuperviseCodePass { get; set; }
            [DisplayName("默认拼箱数")]
            public int DefaultPackBoxCount { get; set; }
            [DisplayName("不显示价格")]
            public bool IsNotDisplayPrice { get; set; }
            [DisplayName("强制不是用标签")]
            public bool IsForceNoTag { get; set; }
            [DisplayName("多人装箱")]
            public bool IsMulitPacker { get; set; }
            [DisplayName("允许更新打包数量")]
            public bool IsUpdatePackQty { get; set; }
            [DisplayName("开启袋装封箱")]
            public bool IsEnableBagPack { get; set; }

            [DisplayName("封箱明细打印机名称")]
            public string ItemPrinter { get; set; }
            [DisplayName("封箱标签打印后点亮标签")]
            public bool IsOnTagAfterPrint { get; set; }
            [DisplayName("不显示整件量")]
            public bool IsDisplayLCLQty { get; set; }
            [DisplayName("商品提示关键字"), Description("只有包含该关键字的才会进行语音提示:注意")]
            public string InvTipKey { get; set; }
            [DisplayName("复核数量修改时提示用户")]
            public bool IsCheckQtyUpdatedNotify { get; set; }
            [DisplayName("提示拒绝信息")]
            public bool IsPromptCanceled { get; set; }
            [DisplayName("封箱件数允许为0")]
            public bool IsAllowZeroPack { get; set; }
            [DisplayName("逐条加载订单")]
            public bool IsLoadByTask { get; set; }
            [DisplayName("复核后更新标识单据"), Description("根据复核结果更新标识单据")]
            public bool IsResetFirstMove { set; get; }
            [DisplayName("整件同步复核"), Description("对于整件和拆零同时在拆零集货的情况，允许将整件复核任务分配到手持")]
            public bool IsRFCorpFCL { get; set; }
            [DisplayName("周转箱开启"), Description("允许登记周转箱数，周转箱数包含在拼箱中")]
            public bool IsCartonCountEnabled { get; set; }
            [DisplayName("周转箱数小于拼箱数")]
            public bool IsCartonCountQtyControl { get; set; }
            [DisplayName("差异创建新条目"), Description("出现复核差异创建新条目")]
            public bool IsDiffAddNew { get; set; }
            [DisplayName("B2C打印封箱单")]
            public bool IsB2CPrintTag { get; set; }
            [DisplayName("B2C打印封箱明细")]
            public bool IsB2CPrintItemTag { get; set; }
            [DisplayName("B2C播报备注")]
            public bool IsB2CPlayNote { get; set; }

            [DisplayName("自动打印封箱标签作业区")]
            public string AutoPrintMarkRSZs { get; set; }
            /// <summary>
            /// Passes AutoPrintMarkRSZs to GetIntList, giving the work-zone IDs listed there.
            /// </summary>
            public IEnumerable<int> GetAutoPrintMarkRSZs()
            {
                return AutoPrintMarkRSZs.GetIntList();
            }
            [DisplayName("拆零复核无整件包装")]
            public bool IsLCLReviewNoFCLPack { get; set; }


            [DisplayName("允许手持复核的复核台id"), Description("逗号分隔")]
            public string RFReviewMats { get; set; }

            /// <summary>
            /// Passes RFReviewMats to GetIntList, giving the station IDs that allow handheld
            /// review.
            /// </summary>
            public IEnumerable<int> RFReviewMatlist()
            {
                return RFReviewMats.GetIntList();
            }

            [DisplayName("二次复核对话框提示用户")]
            public bool IsPrompt2ndReview { get; set; }

            #endregion
        }
        /// <summary>
        /// Order printing flags; its one flag starts false.
        /// </summary>
        public class OrderPrintConfig
        {
            [DisplayName("客户订单完成检查")]
            public bool IsCheckOrderStatus { get; set; }
        }
        /// <summary>
        /// Whole-case review rules: by default a review is created per bill and partly collected
        /// orders may be reviewed.
        /// </summary>
        public class ReviewFCLConfig : BaseBizConfig
        {
            public ReviewFCLConfig()
            {
                CreateReviewByBill = true;
                IsReviewPartColl = true;
                Text = "整件复核策略";
            }
            [DisplayName("按订单创建复核"), Description("复核时不合并订单,可有效减少关联引起的效率问题:true")]
            public bool CreateReviewByBill { get; set; }
            [DisplayName("部分集货完成可复核"), Description("部分完成的整件出库可直接复核，无需等待所有通道完成:true")]
            public bool IsReviewPartColl { get; set; }
            [DisplayName("扫描集货位码集货")]
            public bool IsCollByScanSeatCode { get; set; }

        }
        /// <summary>
        /// Loading settings: module switches, ignored lines, scan mode and plan requirements. The
        /// loading module is on by default and order-based loading is off.
        /// </summary>
        public class LoadConfig : BaseBizConfig
        {
            public LoadConfig()
            {
                IsPasteOrder = false;
                IsCollLCL = false;
                ScanByPartner = false;
                LoadByPlan = false;
                IsEnabled = true;
                IsOrderLoadEnabled = false;
            }
            [DisplayName("启用订单装车模块")]
            [Description("启用订单装车模块:false")]
            public bool IsOrderLoadEnabled { get; set; }
            [DisplayName("订单装车就绪单据")]
            [Description("只提取复核完毕的订单")]
            public bool IsOrderLoadOkStatus { get; set; }
            [DisplayName("使用装车模块")]
            [Description("使用装车模块:true")]
            public bool IsEnabled { get; set; }
            [DisplayName("需要贴票方可装车"), Description("复核任务在贴票后方可装车:false")]
            public bool IsPasteOrder { get; set; }
            [DisplayName("拆零集货方可装车"), Description("拆零复核任务在集货后方可装车:false")]
            public bool IsCollLCL { get; set; }
            [DisplayName("不进入装车作业的线路"), Description("装车时忽略的线路，以下线路将不再出现在装车任务中如 自提,快递:空")]
            public string IgnorLines { get; set; }
            [DisplayName("不进入装车作业的线路关键字"), Description("如线路中包含(急)")]
            public string IgnorLineKey { get; set; }

            [DisplayName("装车时按客户扫描"), Description("装车时按客户扫描,否则逐箱扫描:false")]
            public bool ScanByPartner { set; get; }
            [DisplayName("需要制定装车计划"), Description("装车作业从装车计划开始:false")]
            public bool LoadByPlan { set; get; }
            [DisplayName("司机不能为空")]
            public bool IsDriverNotNull { set; get; }
            [DisplayName("装车任务开始即完成"), Description("客户采用装车表进行装车作业，便于客户不使用手持装车，采用纸张打勾装车")]
            public bool EndLoadAfterPlanSet { get; set; }
            [DisplayName("启用集装箱装车")]
            public bool IsUseContainer { get; set; }

            /// <summary>
            /// Returns the ignored lines as split text without trimming. Null gives an empty
            /// sequence, "" gives one empty string, and "A, B" gives "A" and " B", so callers
            /// comparing line names must expect the leading space.
            /// </summary>
            public IEnumerable<string> GetIgnorLines()
            {
                if (IgnorLines == null) return Enumerable.Empty<string>();
                return IgnorLines.Split(new char[] { ',' });
            }
        }
        /// <summary>
        /// Drug supervision code settings: auto-disable count, global off switch, a skip key and
        /// validation.
        /// </summary>
        public class FDACodeConfig : BaseBizConfig
        {
            public FDACodeConfig()
            {
                FDADisableTimes = 10;
                IsDisable = false;
                PassKey = "PASS_KEY_PLACEHOLDER";
                ValidateFDACode = true;
            }
            [DisplayName("监管码停用次数"), Description("复核过程中忽略多次后自动关闭该产品扫描:10")]
            public int FDADisableTimes { get; set; }
            [DisplayName("不处理监管码"), Description("全流程不处理监管码:false")]
            public bool IsDisable { get; set; }
            [DisplayName("忽略数量检查")]
            public bool IsIgnoreCheckCount { set; get; }
            [DisplayName("强制跳过不检查密码")]
            public string PassKey { get; set; }
            /// <summary>
            /// Independent of ReviewConfig.ValidateFDACode, which has the same name; both default
            /// to true, and changing one does not change the other.
            /// </summary>
            [DisplayName("校验监管码合法性")]
            public bool ValidateFDACode { get; set; }
        }
        /// <summary>
        /// Collection-location assignment: choose by line name or by case count, reassign after a
        /// timeout in minutes, and map line names to zones.
        /// </summary>
        [DisplayName("集货位分配策略")]
        public class CollAssignConfig : BaseBizConfig
        {
            public CollAssignConfig()
            {
                CollSeatAssign = CollSeatAssignType.ByLineName;
                AssignNewCollSeatByTime = 2000;
            }


            /// <summary>
            /// Shared zone name; a public static field, so it can be changed at run time.
            /// </summary>
            public static string DefaultZone = "default";
            /// <summary>
            /// ByLineName is 0, so it is also the enum's default value; the constructor still sets
            /// it explicitly.
            /// </summary>
            public enum CollSeatAssignType { ByPackCount = 1, ByLineName = 0 }
            [DisplayName("集货位分配方式"), Description("ByLineName按线路,ByPackCount按件装:ByLineName")]
            public CollSeatAssignType CollSeatAssign { get; set; }


            [DisplayName("超时分配新位"), Description("为超过时间的客户任务分配新集货货位/分钟(不影响同订单拆分情况):2000")]
            public int AssignNewCollSeatByTime { get; set; }
            [DisplayName("装车分配新位"), Description("为装车中的客户分配新集货位:false")]
            public bool AssignNewCollSeatWhenLoading { get; set; }
            [DisplayName("默认拼箱数量"), Description("按件装分配时计算拆零件数时默认件数，为0则根据订单实际情况计算，否则取默认值:1")]
            public int DefaulLCLPackCount { get; set; }

            [DisplayName("客户线路集货小区区映射"), Description("客户线路集货小区映射例如 托运=A1,快递=A2，未映射的取默认区")]
            public string LineNameCollZoneMapping { get; set; }
            /// <summary>
            /// Delegates the "line=zone" text to GetDictionary from BaseBizConfig and returns that
            /// dictionary.
            /// </summary>
            public Dictionary<string, string> GetLineNameCollZoneMappings()
            {
                return GetDictionary(LineNameCollZoneMapping);
            }
            [DisplayName("使用模糊集货位"), Description("模糊集货位仅对区域做限制，不要求客户扫描每个集货位编码")]
            public bool IsFuzzySeat { get; set; }
        }
        /// <summary>
        /// Multi-owner settings: the default owner ID is 1 and is locked in the grid by
        /// ReadOnly(true).
        /// </summary>
        public class MulitOwnerConfig : BaseBizConfig
        {
            public MulitOwnerConfig()
            {
                DefaultOwner = 1;
            }
            [Description("系统中的默认货主:1")]
            [ReadOnly(true)]
            [DisplayName("默认货主ID")]
            public int DefaultOwner { set; get; }
        }
        /// <summary>
        /// Customer identity and licence fields. Most are hidden from the grid, and Id and Type are
        /// read-only there; there is no constructor, so strings start null and InitAt starts null.
        /// </summary>
        public class CalmerioCustConfig : BaseBizConfig
        {
            [DisplayName("客户名")]
            public string Name { get; set; }
            [DisplayName("客户简称")]
            public string ShortName { get; set; }
            [Browsable(false)]
            [ReadOnly(true)]
            [DisplayName("id")]
            public string Id { set; get; }
            [ReadOnly(true)]
            [DisplayName("产品类型")]
            public string Type { get; set; }
            [Browsable(false)]
            public bool IsExpired { get; set; }
            [Browsable(false)]
            public DateTime? InitAt { get; set; }
            [Browsable(false)]
            public string Note { get; set; }

            [Browsable(false)]
            public string Ver { get; set; }

            [DisplayName("经营器械")]
            public bool IsApp { get; set; }
        }
    }
}
