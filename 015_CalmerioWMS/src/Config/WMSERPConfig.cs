/*
 * Gathers the settings for exchanging data between the WMS and an ERP: an interface version, a Get
 * group for pulling ERP documents, a Post group for sending results back, and the keys for a
 * shared exchange table. The constructor creates both nested groups. ExpandableObjectConverter
 * lets a property editor open them in place. Two string settings in the Get group hold
 * comma-separated key=value text, which is turned into dictionaries through
 * BaseConfig.GetDictionary. IsShareTable is computed from three fields and is hidden from
 * browsing.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    public class WMSERPConfig
    {
        public WMSERPConfig()
            : base()
        {
            // Without these lines, reading Get or Post on a new instance would return null. The
            // setters are public, so a caller or deserializer can still replace them.
            Get = new GetConfig();
            Post = new PostConfig();
        }

        #region WMS应用设置
        [DisplayName("MO接口版本")]
        [Description("仅适用于MO类型的接口版本")]
        public int Ver{ get; set; }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("获取ERP数据")]
        public GetConfig Get { get; set; }

        public class GetConfig
        {
            public GetConfig()
            {
                // Only these three flags start true. The remaining Get flags default to false, and
                // the SQL and mapping strings default to null.
                IsUpdateFCLQty = true;
                IsUpdateBarcode = true;
                IsB2CChangeType = true;
            }

            [DisplayName("MO中间表自定义名称映射")]
            [Description("仅适用于MO类型的接口版本，对于对中间表命名有要求的客户格式如下(逗号分隔)nw_res=wms_nw_res,nw_res_i=wms_nw_res_i:空")]
            public string TableMappingProp { get; set; }

            /// <summary>
            /// Calls BaseConfig.GetDictionary on the current TableMappingProp at every call, so the
            /// result reflects the value at that moment. That method decides how null, empty or
            /// malformed text is handled.
            /// </summary>
            public Dictionary<string, string> TableMapping()
            {
                return BaseConfig.GetDictionary(TableMappingProp);
            }

            [DisplayName("B2C强制更改类型为24")]            
            public bool IsB2CChangeType { get; set; }

            [DisplayName("校验明细条目")]
            [Description("校验单据中记录的明细条目和明细汇总是否一致：true")]
            public bool IsValidateItemCount { get; set; }

            [DisplayName("替换空批号")]
            [Description("空批号将会被替换为'-'：true")]
            public bool ReplaceEmptyBatCode { get; set; }

            /// <summary>
            /// Editors that honor Browsable(false) do not show this flag, but code can still set
            /// it.
            /// </summary>
            [Browsable(false)]
            public bool IsBatCodeUpperCase { get; set; }

            [DisplayName("截断批号前后空格")]
            [Description("截断批号前后空格 ：true")]
            public bool TrimBatCode { get; set; }

            [DisplayName("更新条码")]
            public bool IsUpdateBarcode { get; set; }

            [DisplayName("更新件装")]
            public bool IsUpdateFCLQty { get; set; }

            [DisplayName("请求单据头之前执行")]
            [Description("请求单据头之前执行Sql非必选项 ：空")]
            public string PrepareReqSql { get; set; }

            [DisplayName("请求单据明细之前执行")]
            [Description("请求单据明细之前执行Sql非必选项 ：空")]
            public string PrepareReqISql { get; set; }

            [DisplayName("请求商品之前执行")]
            [Description("请求商品之前执行Sql非必选项 ：空")]
            public string PrepareInvSql { get; set; }

            [DisplayName("请求用户之前执行")]
            [Description("请求用户之前Sql非必选项 ：空")]
            public string PrepareUserSql { get; set; }

            [DisplayName("映射线路")]
            [Description("自动根据订单备注包含的字符映射线路，如'自提'，'电商' 格式如下(逗号分隔)  自提=自提,电商=自提：空")]
            public string AutoLineMappingProp { get; set; }

            [DisplayName("从送货方式提取线路")]
            public bool IsUpdateLineFromDelivery { get; set; }

            /// <summary>
            /// Builds the dictionary the same way as TableMapping, here from AutoLineMappingProp.
            /// </summary>
            public Dictionary<string, string> AutoLineMapping()
            {
                return BaseConfig.GetDictionary(AutoLineMappingProp);
            }

            [DisplayName("允许汇总明细")]
            public bool IsDetailSumEnable { get; set; }

            [DisplayName("维护客商线路信息")]
            public bool IsPartnerSyncLines { get; set; }

        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("提交数据到ERP")]
        public PostConfig Post { get; set; }

        /// <summary>
        /// PostConfig has no constructor, unlike GetConfig, so every flag here starts false and
        /// every SQL string starts null.
        /// </summary>
        public class PostConfig
        {
            [DisplayName("提交仓位信息到ERP后执行sql")]
            [Description("提交仓位信息到ERP后执行sql，通知ERP执行相关数据处理：空")]
            public string AfterPostSeatSql { get; set; }

            [DisplayName("提交响应后执行sql")]
            [Description("提交响应后执行，通知ERP执行相关数据处理：空")]
            public string AfterPostResSql { get; set; }

            [DisplayName("自动提交库存仓位信息")]
            [Description("在提交业务数据时自动提交仓位数据以做到数据实时：false")]
            public bool AutoPostSeat { get; set; }

            [DisplayName("提交货位数据时提交货位日志")]
            public bool IsPostSeatLogWhenPostSeat { get; set; }

            [DisplayName("更新响应表状态")]
            [Description("响应数据提交完毕后更新is_loaded状态，以便响应表触发器动作：true")]
            public bool UpdateResStatus { get; set; }

            [DisplayName("表模式按ERP明细ID汇总")]
            public bool GroupByERPDetailID { get; set; }

            [DisplayName("表模式明细中用货位代替箱码")]
            public bool IsSeatInPack { get; set; }

            [DisplayName("表模式回写明细箱码")]
            public bool IsLoadItemPack { get; set; }

            [DisplayName("回写分拨位")]
            public bool IsSendPackSeat { get; set; }
        }
        #endregion  WMS应用设置

        #region WMS与ERP数据交换表配置

        [DisplayName("共享中间表连接关键字erp_wid")]
        public string SWId { get; set; }
        [DisplayName("共享中间表连接关键字oid")]
        public string SOId { get; set; }
        [DisplayName("共享中间表连接ID（WMS-ERP字符串）")]
        [Description("对于设置了WId的货主必须设置使用的连接ID")]
        public int SConnId { get; set; }


        /// <summary>
        /// True only when SWId and SOId are both non-empty and SConnId is positive. For example,
        /// both keys set with SConnId 0 gives false. The property has no setter, so it cannot be
        /// assigned, and Browsable(false) keeps it out of editors.
        /// </summary>
        [Browsable(false)]
        public bool IsShareTable
        {
            get
            {
                return !string.IsNullOrEmpty(SWId) && !string.IsNullOrEmpty(SOId) && SConnId > 0;
            }
        }
        #endregion WMS与ERP数据交换表配置

    }
}
