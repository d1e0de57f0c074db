/*
 * Plain settings classes for a warehouse system. Each class is a set of auto-properties whose
 * constructor, where present, seeds the defaults. The DisplayName and Description attributes from
 * System.ComponentModel supply the labels and help text that property editors such as PropertyGrid
 * show. No class here references another or checks the values it holds. Any property that no
 * constructor sets starts at the language default: false for flags, null for strings and 0 for
 * numbers.
 */
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 各种公共基本配置定义
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 构造
        /// </summary>
        public Common()
        {
            // IsLongBatCode and IsCanFDACodeNull default to true. A freshly created Common
            // therefore accepts long batch codes and a missing supervision code until a stored
            // setting turns them off.
            IsLongBatCode = true;
            IsCanFDACodeNull = true;
            // StorageConditionControl defaults to the lenient No; Prompt and Abort must be chosen
            // explicitly.
            StorageConditionControl = StorageConditionControlEnum.No;
        }
        /// <summary>
        /// true为允许长批号
        /// </summary>
        [DisplayName("允许长批号")]
        [Description("不允许长批号，则检查批号不超过10位数")]
        public bool IsLongBatCode
        {
            get;
            set;
        }
        /// <summary>
        /// 是否监管码为空
        /// </summary>
        [DisplayName("允许监管码为空")]
        [Description("处理可能不规范的监管码,不要求用户一定录入监管码")]
        public bool IsCanFDACodeNull
        {
            get;
            set;
        }
        /// <summary>
        /// 禁止人工输入仓位
        /// </summary>
        [DisplayName("禁止人工输入仓位")]
        public bool IsDisableSeatCodeByMan
        {
            // IsDisableSeatCodeByMan is not set in the constructor, so it starts false and manual
            // seat entry stays allowed unless it is switched on.
            get;
            set;
        }
        /// <summary>
        /// 存储条件控制
        /// No,不控制，Prompt，提示，Abort 必须严格执行
        /// </summary>
        [DisplayName("存储条件控制")]
        [Description("No,不控制，Prompt，提示，Abort 必须严格执行")]
        public StorageConditionControlEnum StorageConditionControl
        {
            get;
            set;
        }

        /// <summary>
        /// 默认自动出现条码
        /// </summary>
        [DisplayName("默认显示条码")]
        public bool IsDefaultBarcode
        {
            // IsDefaultBarcode, IsDefaultOName and IsDefaultProd all start false, so none of these
            // fields appears by default.
            get;
            set;
        }
        /// <summary>
        /// 默认自动出现货主
        /// </summary>
        [DisplayName("默认显示货主")]
        public bool IsDefaultOName
        {
            get;
            set;
        }
        /// <summary>
        /// 默认出现生产日期和有效期
        /// </summary>
        [DisplayName("默认显示效期")]
        public bool IsDefaultProd
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 上架管理
    /// </summary>
    public class Putaway
    {
        /// <summary>
        /// 默认
        /// </summary>
        public Putaway()
        {
            // InitFlag is a literal marker string that is looked for in remarks, per its
            // Description. Changing this default changes the marker for every config that never
            // stored its own value.
            InitFlag = "$NIF期初$";
            // IsDisableComfirm starts true, while IsDisableSum, PromptBeforePost and
            // IsFDACodeEnabled are left false.
            IsDisableComfirm = true;
        }
        /// <summary>
        /// 期初标志
        /// </summary>
        [DisplayName("期初标志")]
        [Description("在备注中出现的期初标志")]
        public string InitFlag
        {
            get;
            set;
        }
        /// <summary>
        /// 禁止批量上架
        /// </summary>
        [DisplayName("禁止批量上架")]
        public bool IsDisableSum
        {
            get;
            set;
        }
        /// <summary>
        /// 禁止人工确认
        /// </summary>
        [DisplayName("禁止人工确认")]
        public bool IsDisableComfirm
        {
            get;
            set;
        }

        /// <summary>
        /// 提交前提示，选择仓位信息
        /// </summary>
        [DisplayName("提交前提示")]
        public bool PromptBeforePost
        {
            get;
            set;
        }

        /// <summary>
        /// 需要扫描监管码
        /// </summary>
        [DisplayName("需要扫描监管码")]
        public bool IsFDACodeEnabled
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 入库管理
    /// </summary>
    public class Receipt
    {
        /// <summary>
        /// 构造
        /// </summary>
        public Receipt()
        {
            // The two month limits default to opposite signs: -120 for the production date and 6
            // for the expiry date. The int type accepts either sign, so keep the sign in mind when
            // editing them.
            ProdAtMinMonth = -120;
            ExpridAtMinMonth = 6;
            // DCheck and IsEnabled start true. IsSaleRetAbortWhenCommitNoCompleted and
            // IsRequirAllInfo are left false.
            DCheck = true;
            IsEnabled = true;
        }

        /// <summary>
        /// 生产日期最小时间，如果小于这个时间需要强制输入批号！
        /// </summary>
        [DisplayName("生产日期最小月数")]
        public int ProdAtMinMonth
        {
            get;
            set;
        }

        /// <summary>
        /// 有效期至最小时间，如果小于这个时间需要强制输入批号！
        /// </summary>
        [DisplayName("有效期至最小月数")]
        public int ExpridAtMinMonth
        {
            get;
            set;
        }

        /// <summary>
        /// 提交未完成销售单时作废处理
        /// </summary>
        [DisplayName("提交未完成销售单时作废处理")]
        public bool IsSaleRetAbortWhenCommitNoCompleted
        {
            get;
            set;
        }

        /// <summary>
        /// 强制输入批号，生产日期，有效期和供应商
        /// </summary>
        [DisplayName("强制输入批号，效期等")]
        public bool IsRequirAllInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 需要双人审核
        /// </summary>
        [DisplayName("双人审核")]
        public bool DCheck
        {
            get;
            set;
        }

        /// <summary>
        /// 可用
        /// </summary>
        [DisplayName("可用")]
        public bool IsEnabled
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 仓位相关的配置信息
    /// </summary>
    public class SeatConfig
    {
        /// <summary>
        /// 构造
        /// </summary>
        public SeatConfig()
        {
            // EndClass is a single char defaulting to 'C'. Any char can be assigned, with no check
            // that it is an ABC class letter.
            EndClass = 'C';
        }
        /// <summary>
        /// 分配出来的仓位结束的ABC类别最慢级别
        /// </summary>
        [DisplayName("仓位ABC结束类别")]
        public char EndClass
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 标签盒服务
    /// </summary>
    public class TagService
    {
        /// <summary>
        /// The constructor is empty, so IsSyncTaskByZone, IsUpdateDeviceInfo and IsOnlyLoginRoute
        /// all start false.
        /// </summary>
        public TagService()
        {
        }
        /// <summary>
        /// 同一区域点亮的一致
        /// </summary>
        [DisplayName("区域任务同步")]
        [Description("同一区域内只能同时操作同一分拣任务")]
        public bool IsSyncTaskByZone
        {
            get;
            set;
        }

        /// <summary>
        /// 标签任务自动更新设备信息
        /// </summary>
        public bool IsUpdateDeviceInfo
        {
            get;
            set;
        }
        /// <summary>
        /// 只点亮已经登录的巷道
        /// </summary>
        [DisplayName("只点亮已登录巷道")]
        public bool IsOnlyLoginRoute
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 报表参数
    /// </summary>
    public class ReportParam
    {
        /// <summary>
        /// 服务器地址
        /// </summary>
        [DisplayName("服务器地址")]
        public string Address
        {
            // ReportParam has no constructor, so Address, User and Pwd start null. Code that reads
            // them must handle null.
            get;
            set;
        }

        /// <summary>
        /// 代理用户登录方式
        /// </summary>
        [DisplayName("代理用户")]
        public string User
        {
            get;
            set;
        }

        /// <summary>
        /// 代理用户密码
        /// </summary>
        [DisplayName("代理用户密码")]
        public string Pwd
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 指定仓位上架顺序的参数
    /// </summary>
    public class SeatOrderParam
    {
        public SeatOrderParam()
        {
            // Step2Move is the only setting in SeatOrderParam and it starts true.
            Step2Move = true;
        }
        /// <summary>
        /// 补货存储时允许移动最多2步
        /// </summary>
        public bool Step2Move { get; set; }
    }
}
