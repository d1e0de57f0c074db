/*
 * Owner-specific outbound settings: OwnerSend extends the empty OwnerRecSend with shipping flags,
 * a nested list-print configuration and a nested B2CConfig, both created in its constructor.
 * Comma-separated text settings are parsed through ConfigExt. The move-type list is checked as
 * integers when set and re-parsed on every read, while the print-line lists are split into raw
 * strings on demand.
 */
namespace Calmerio.WMS.Config
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// 货主化配置
    /// </summary>
    public class OwnerSend : OwnerRecSend
    {
        public OwnerSend()
        {
            // Nested objects are created up front, so property-grid expansion and callers can read
            // them without a null check. Their setters still accept null.
            this.ListPrintConfig = new OwnerListPrintConfig();
            B2CConfig = new Owner.B2CConfig();
        }

        /// <summary>
        /// 订单无需校验SKU的单据类型，逗号分隔
        /// </summary>
        [DisplayName("订单无需校验SKU的单据类型，逗号分隔")]
        public string PassSKUCheckInputMoveTypes
        {
            get { return _passSKUCheckInputMoveTypes; }
            set
            {
                // The raw text is stored first and then fully enumerated, because GetIntList is
                // lazy and would otherwise parse nothing here. Any non-integer item, e.g. "1,2,x",
                // resets the stored text to empty, while null or empty input is kept as is.
                _passSKUCheckInputMoveTypes = value;
                try
                {
                    foreach (var item in ConfigExt.GetIntList(_passSKUCheckInputMoveTypes))
                    { System.Console.WriteLine(item); }
                }
                catch (System.Exception)
                {
                    _passSKUCheckInputMoveTypes = string.Empty;
                }
            }
        }
        private string _passSKUCheckInputMoveTypes;

        /// <summary>
        /// 获取签名类型(用于验证单据单据类型合法性)
        /// </summary>
        [Browsable(false)]
        public IEnumerable<int> PassSKUCheckInputMoveTypeList
        {
            get
            {
                // Parsed afresh on each read. The private field is written only by the setter,
                // which leaves only parseable, null or empty text, so enumerating this does not
                // throw.
                return ConfigExt.GetIntList(PassSKUCheckInputMoveTypes);
            }
        }

        /// <summary>
        /// 发货清单打印配置
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("发货清单打印配置")]
        public OwnerListPrintConfig ListPrintConfig { get; set; }

        /// <summary>
        /// 支持明细折扣
        /// </summary>
        [DisplayName("支持明细折扣")]
        public bool IsItemDiscount { get; set; }

        /// <summary>
        /// 拦截ERP请求取消的订单
        /// </summary>
        [DisplayName("拦截ERP请求取消的订单")]
        public bool IsIntercept { get; set; }

        /// <summary>
        /// B2C出库配置
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("B2C出库配置")]
        public Owner.B2CConfig B2CConfig { get; set; }

        /// <summary>
        /// 封箱单使用订单第二地址
        /// </summary>
        [DisplayName("封箱单使用订单第二地址")]
        public bool IsMarkUse2ndAddress { get; set; }
    }

    /// <summary>
    /// 发货类货主化配置
    /// </summary>
    public class OwnerListPrintConfig
    {
        public OwnerListPrintConfig()
        {
            // Starts empty rather than null, so formats can be added straight away.
            ListPrints = new List<ListPrintConfig>();
        }

        /// <summary>
        /// 是否双人验收分单
        /// </summary>
        [DisplayName("双人验收分单")]
        public bool IsSplitBillByDC { get; set; }

        /// <summary>
        /// 器械分单
        /// </summary>
        [DisplayName("器械分单")]
        public bool IsSplitBillByApp { get; set; }

        /// <summary>
        /// 按作业区分单
        /// </summary>
        [DisplayName("按作业区分单")]
        public bool IsSplitBillByRSZ { get; set; }

        /// <summary>
        /// 按ERP明细合并条目
        /// </summary>
        [DisplayName("按ERP明细合并条目")]
        public bool IsGroupItemsByErpItemId { get; set; }

        /// <summary>
        /// 复核完毕立即打印发货清单
        /// </summary>
        [DisplayName("复核完毕立即打印发货清单")]
        public bool IsPrintAfterReview { get; set; }

        /// <summary>
        /// 复核完毕忽略打印发货清单线路
        /// </summary>
        [DisplayName("复核完毕忽略打印发货清单线路")]
        public string IgnorPrintAfterReviewLines { get; set; }

        /// <summary>
        /// 复核完毕立即打印发货清单线路
        /// </summary>
        [DisplayName("复核完毕立即打印发货清单线路")]
        public string PrintAfterReviewLines { get; set; }

        /// <summary>
        /// 发货清单打印格式
        /// </summary>
        [DisplayName("发货清单打印格式")]
        public List<ListPrintConfig> ListPrints { get; set; }

        /// <summary>
        /// 发货清单条目是否包含ERP单据类型ID
        /// </summary>
        [DisplayName("格式包含ERP单据类型ID")]
        public bool IsFormatIncludeErpType { get; set; }

        /// <summary>
        /// 获取复核完毕忽略打印发货清单线路
        /// </summary>
        public IEnumerable<string> GetIgnorPrintAfterReviewLines()
        {
            // Splits on commas without trimming: null or empty text yields no lines, and "A,B"
            // yields "A" and "B".
            return ConfigExt.GetStrList(IgnorPrintAfterReviewLines);
        }

        /// <summary>
        /// 获取复核完毕立即打印发货清单线路
        /// </summary>
        public IEnumerable<string> GetPrintAfterReviewLines()
        {
            // Same splitting as GetIgnorPrintAfterReviewLines. The two lists are read
            // independently, and a line may appear in both.
            return ConfigExt.GetStrList(PrintAfterReviewLines);
        }
    }

    /// <summary>
    /// 收发类货主化配置
    /// </summary>
    public class OwnerRecSend
    {
        /// <summary>
        /// Holds no settings and does nothing beyond serving as the base of OwnerSend.
        /// </summary>
        public OwnerRecSend()
        {
        }
    }
}
