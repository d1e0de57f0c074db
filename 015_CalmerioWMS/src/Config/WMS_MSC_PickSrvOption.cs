/*
 * Plain settings objects for the picking service, quality-report printing, SKU attribute switches,
 * per-order SQL actions and shipping-label (waybill) setup, each filling its defaults in its
 * constructor. The System.ComponentModel attributes decide how a property grid shows each value:
 * Category groups them, DisplayName and Description label them, Browsable(false) hides a property
 * and ReadOnly(true) blocks editing. WayBillConfig is the root of the waybill settings, holding
 * sender addresses, vendors and gateways. Each gateway owns its stores and vendor entries, and
 * GetFullWP pairs every vendor entry with its gateway. Only FlashGroup and BatWriteCount check
 * their input, and the list lookups throw or return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calmerio.WMS.Config
{
    public class PickSrvConfig
    {
        int _flashGroup, _bat_count;
        /// <summary>
        /// Sets the defaults a freshly created config starts with; a property a loader never
        /// assigns keeps these values.
        /// </summary>
        public PickSrvConfig()
        {
            this.TagPickPrintTimes = 1;
            // Writes the backing field directly rather than going through FlashGroup, though 1
            // would pass that setter's range check anyway.
            this._flashGroup = 1;
            this.IsBatWrite = true;
            // Goes through the BatWriteCount setter; 10 is the top of its accepted range, so it is
            // stored.
            this.BatWriteCount = 10;
            this.IsOrderEnable = true;
            this.LabelPrintType = LabelPrintType.ReviewSeat;
            this.ZoneDelayNotifyMin = 20;
            this.AutoStartAt = -1;
        }

        [Category("拣选纠错")]
        [DisplayName("拣错退回打印机")]
        [Description("统一将拣错退回打印到指定打印机，为空则送回原始作业区")]
        public String FaultReturnPrinterName { get; set; }

        [Category("拣选纠错")]
        [DisplayName("拣错补拣打印机")]
        [Description("统一将拣错补拣打印到指定打印机，为空则送回原始作业区")]
        public String FaultPickPrinterName { get; set; }

        [DisplayName("RFID识别捡货员")]
        public bool IsRFIDInstalled { get; set; }

        [Category("拣选纠错")]
        [DisplayName("拣错补拣使用特定格式打印")]
        public bool FaultAddUseExtFormat { get; set; }

        [Category("输送线辅助拣选")]
        [DisplayName("完成前检查满箱扫码")]
        public bool IsCheckPALScan { get; set; }

        [Category("输送线辅助拣选")]
        [DisplayName("满箱扫码错误打印小票")]
        public bool PALScanErrorPrint { get; set; }

        [Category("输送线辅助拣选")]
        [DisplayName("满箱扫码错误闪灯")]
        public bool PALScanErrorFlashLight { get; set; }

        [Category("小票拣选")]
        [DisplayName("小票拣选任务数")]
        [Description("小票拣选同时打印任务数,默认为0不开启小票拣货")]
        public int PirntBillPickTaskCount { get; set; }

        [Category("标签拣选")]
        [DisplayName("送货票打印数量")]
        [Description("标签拣选送货票打印张数：默认为1,为0不打印，-1根据件装计算打印数量")]
        public int TagPickPrintTimes { get; set; }

        [Category("标签拣选")]
        [DisplayName("开启缺货模式")]
        [Description("缺货模式打开后，拣货员发现货品不够时，按下键标定产品缺货")]
        public bool IsOOSEnable { get; set; }

        [Browsable(false)]
        [DisplayName("通道灯闪烁")]
        [Description("1-5 1常量数字越大闪烁越快")]
        public int FlashGroup
        {
            get { return _flashGroup; }
            set
            {
                // Out-of-range values are clamped to 1 rather than rejected, so 0 or 7 both end as
                // 1, while 3 stays 3.
                if (value < 1 || value > 5)
                    this._flashGroup = 1;
                else
                    this._flashGroup = value;
            }
        }

        [DisplayName("区域延迟通知分钟数")]
        public int ZoneDelayNotifyMin { get; set; }

        [DisplayName("标签批量写入")]
        public bool IsBatWrite { get; set; }

        [DisplayName("标签批量写入条数")]
        public int BatWriteCount
        {
            get { return _bat_count; }
            set
            {
                // Values outside 1..10 are silently dropped and the previous value stays, so
                // assigning 20 after construction leaves 10.
                if (value > 10 || value < 1)
                    return;
                _bat_count = value;
            }
        }

        [DisplayName("开启订单显示模式")]
        public bool IsOrderEnable { get; set; }

        [DisplayName("送货标签打印类型")]
        public LabelPrintType LabelPrintType { get; set; }

        /// <summary>
        /// The setter does no range check, so any integer is stored and the 0..23 rule in the
        /// description is left to the reader of this value.
        /// </summary>
        [DisplayName("每日自动重启时间")]
        [Description("0-23为可用值，此外为无效值，默认无效-1")]
        public int AutoStartAt { get; set; }
    }

    public class QCPicPrint
    {
        public QCPicPrint()
        {
            this.IgnorKey = "NQC";
        }

        [DisplayName("打印质检报告")]
        public bool IsEnabled { get; set; }

        [DisplayName("复核完毕立即打印")]
        public bool IsPrintAfterReview { get; set; }

        [DisplayName("质检报告打印机")]
        public string PrinterName { get; set; }

        [DisplayName("订单备注中忽略打印关键字")]
        public string IgnorKey { get; set; }
    }

    public class SKUConfig
    {
        public SKUConfig()
        {
            this.SplitKey = "~";
        }
        [DisplayName("商品状态启用")]
        public bool IsBlockTypeEnable { get; set; }

        [DisplayName("中药生产厂商启用")]
        public bool IsCMManuEnable { get; set; }

        [DisplayName("中药产地启用")]
        public bool ISCMOriginEnable { get; set; }

        [DisplayName("分隔符")]
        [ReadOnly(true)]
        public string SplitKey { get; set; }

        /// <summary>
        /// True when at least one of the three SKU attribute switches is on, so a caller can test
        /// once before handling any of them.
        /// </summary>
        public bool IsEnable()
        {
            return IsBlockTypeEnable || IsCMManuEnable || ISCMOriginEnable;
        }

    }

    public class OrderSqlActionConfig
    {
        public OrderSqlActionConfig()
            : base()
        {
            // The default is a T-SQL RAISERROR at severity 16 whose message holds all three
            // placeholders, so running an action that was never configured fails and shows the
            // substituted order, operator and user ids.
            this.Sql = "RAISERROR(':order_id ->:oper_id ->:user_id',16,1, 1)";
        }

        [DisplayName("操作名称")]
        public string Name { get; set; }

        [DisplayName("操作Sql")]
        [Description("程序会按如下规则替换Sql文本 :user_id 当前用户 :oper_id 操作者id :order_id 订单id(文本型)")]
        public string Sql { get; set; }

        [DisplayName("可用业务类型id")]
        [Description("类型参考 10 采购入库 11 销售退回入库12 配送退货入库19 其他入库 20 采购退回出库 21 销售出库 22 配送出库 23 B2C 出库任务（多订单模式）29 其他出库")]
        public int move_type_id { get; set; }

        [DisplayName("是否选择用户")]
        [Description("如果选择用户则会弹出用户验证框")]
        public bool IsSelectUser { get; set; }

        [DisplayName("可用业务状态id")]
        public int status_id { get; set; }
    }

    public class WayBillConfig
    {
        /// <summary>
        /// Creates the vendor, address and gateway lists empty, so the lookups below can iterate
        /// without a null check, and sets the default goods text.
        /// </summary>
        public WayBillConfig()
        {
            this.Vendors = new List<WayBillVendor>();
            this.Address = new List<WayBillAddress>();
            this.GatWays = new List<WayBillGW>();
            this.DefaultGoods = "药品";
        }

        [DisplayName("可用")]
        public bool IsEnabled { get; set; }

        [DisplayName("快递商")]
        public List<WayBillVendor> Vendors { get; set; }

        [DisplayName("公司地址")]
        public List<WayBillAddress> Address { get; set; }

        [DisplayName("接入通道")]
        public List<WayBillGW> GatWays { get; set; }

        [DisplayName("线路映射")]
        public List<WayBillLineVendor> LineMapping { get; set; }

        /// <summary>
        /// The first address in the list counts as the default, so list order matters; an empty
        /// list raises an exception asking for the company address to be set up.
        /// </summary>
        public WayBillAddress DefaultAddress()
        {
            if (this.Address.Count == 0)
                throw new Exception("请初始化面单配置中，公司地址");
            return this.Address[0];
        }

        /// <summary>
        /// Linear scan with ordinal string equality that returns the first match. A null id matches
        /// an entry whose Id is also null, and no match gives null.
        /// </summary>
        public WayBillAddress GetAddress(string id)
        {
            foreach (var item in Address)
            {
                if (item.Id == id) return item;
            }
            return null;
        }

        /// <summary>
        /// Picks the first gateway whose Id is "KDN", the Id every WayBillGW constructor assigns.
        /// If no entry has it, including when the list is empty, it throws an exception asking for
        /// the gateway to be set up.
        /// </summary>
        public WayBillGW DefaultGatWay()
        {
            foreach (var item in GatWays)
            {
                if (item.Id == "KDN")
                    return item;
            }
            throw new Exception("请初始化面单配置中，接入通道");
        }

        [DisplayName("默认注释")]
        public String DefaultNote { get; set; }

        [DisplayName("默认商品")]
        public String DefaultGoods { get; set; }

        [DisplayName("确认件数")]
        public bool ComfirmPackCount { get; set; }

        [DisplayName("选择物流商")]
        public bool IsSelectVendor { get; set; }

        [DisplayName("纸质面单供应商")]
        [Description("复核完毕时允许客户选择纸质面单供应商，并扫描;号分隔多个供应商")]
        public string ManualVendors { get; set; }

        [DisplayName("由复核任务创建")]
        [Description("在复核时同步打印面单，否则按唯一客户扫描箱码打印面单")]
        public bool IsCreateByReview { get; set; }

        [DisplayName("使用订单第二地址")]
        public bool IsUse2ndAddress { get; set; }

        [DisplayName("使用商品信息提交件装信息")]
        public bool IsCreatePackType { get; set; }

        [DisplayName("测量包裹")]
        public bool IsMeasure { get; set; }
    }

    public class WayBillVendor
    {
        public WayBillVendor()
        {
            this.StartTime = "22:59:00";
            this.EndTime = "23:59:00";
            this.DelayDay = 1;
            this.IsSubscribe = true;
            this.PayType = WayBillPayType.月结;
        }

        public string Id { get; set; }

        [DisplayName("品牌编码")]
        public string brand_code { get; set; }

        [DisplayName("承运商ID")]
        public int IdInt { get; set; }

        [DisplayName("供应商编码")]
        public string Code { get; set; }

        [DisplayName("客户账户")]
        public string CustomerName { get; set; }

        [DisplayName("客户密码")]
        public string CustomerPwd { get; set; }

        [DisplayName("供应商名称")]
        public string Name { get; set; }

        [DisplayName("模板参数")]
        [Description("模板代码或模板地址")]
        public string TemplateSize { get; set; }

        [DisplayName("是否订阅轨迹推送")]
        public bool IsSubscribe { get; set; }

        [DisplayName("运费支付方式")]
        public WayBillPayType PayType { get; set; }

        [DisplayName("快递类型")]
        public int ExpType { get; set; }

        [DisplayName("快运TransType")]
        public int TransType { get; set; }

        [DisplayName("揽收延迟天数")]
        public int DelayDay { get; set; }

        [DisplayName("揽收时段-启始")]
        public string StartTime { get; set; }

        [DisplayName("揽收时段-结束")]
        public string EndTime { get; set; }

        [DisplayName("打印机名")]
        public string PrinterName { get; set; }

        [DisplayName("网点名")]
        public string SendSite { get; set; }

        [DisplayName("月结编号")]
        public string MonthCode { get; set; }

        [DisplayName("通知快递员")]
        public bool IsNotice { get; set; }

        [DisplayName("代收客户ID")]
        public string CodCustomerID { get; set; }

        [DisplayName("不支持子母单")]
        public bool IsSingleBill { get; set; }

        [DisplayName("首箱保价")]
        public bool IsFirstPackInsure { get; set; }

        [DisplayName("保价")]
        [Description("声明价值，保留3位小数")]
        public decimal Insure { get; set; }

        [DisplayName("备注在CustomArea中")]
        public bool IsNoteInCustomArea { get; set; }

        [DisplayName("标快")]
        public bool IsStandardExpress { get; set; }

        [DisplayName("重量")]
        [Description("包裹总重量kg")]
        public decimal Weight { get; set; }

        [DisplayName("快运总体积")]
        [Description("包裹总体积m3")]
        public decimal Volume { get; set; }

        [DisplayName("(快运包装类型")]
        [Description("包装类型默认为0；0-纸，1-纤，2-木，3-托膜，4-木托，99-其他")]
        public int PackingType { get; set; }

        [DisplayName("(快运送货方式")]
        [Description("送货方式(快运字段)默认为0；0-自提，1-送货上门（不含上楼），2-送货上楼")]
        public int DeliveryMethod { get; set; }

        [DisplayName("快运仓库编码")]
        [Description("快运仓库编码")]
        public string WareHouseID { get; set; }

        [DisplayName("发运地址标识")]
        [Description("发运地址标识,默认为空，取默认地址")]
        public string AddressID { get; set; }

        [DisplayName("备注模板参数")]
        public string NoteTemplateSize { get; set; }

        [DisplayName("平台分配ID")]
        public int logistics_id { get; set; }

        [DisplayName("默认邮编")]
        public string DefaultPostCode { get; set; }
    }


    public class WayBillGW
    {
        public WayBillGW()
        {
            // This Id is the one DefaultGatWay looks for, so a gateway keeps working as the
            // default only while its Id stays "KDN".
            this.Id = "KDN";
            this.Name = "快递鸟";
            this.EBusinessID = "YOUR_EBUSINESS_ID";
            this.AppKey = "YOUR_APP_KEY";
            this.Stores = new List<WayBillStore>();
            this.WPs = new List<WayBillVendor>();
            this.IsCheckStatus = true;
            this.IsNotifySend = true;
        }

        [DisplayName("快递通道GWID")]
        public string Id { get; set; }

        [DisplayName("通道名称")]
        public string Name { get; set; }

        [DisplayName("接入ID")]
        public string EBusinessID { get; set; }

        [DisplayName("接入密码")]
        public string AppKey { get; set; }

        [DisplayName("服务地址")]
        public string ReqURL { get; set; }

        [DisplayName("服务地址PullData")]
        public string PullDataURL { get; set; }

        public override string ToString()
        {
            return this.Name;
        }

        [DisplayName("检查订单状态")]
        public bool IsCheckStatus { get; set; }

        [DisplayName("发货通知")]
        public bool IsNotifySend { get; set; }

        [DisplayName("B2C平台门店")]
        public List<WayBillStore> Stores { get; set; }

        [DisplayName("快递供应商")]
        public List<WayBillVendor> WPs { get; set; }

        [DisplayName("网关类型")]
        public GWType GWType { get; set; }

        /// <summary>
        /// A lazy iterator that builds one FullWP per vendor entry, with the Id "gateway-vendor"
        /// (gateway "KDN" and vendor "A1" give "KDN-A1"). Nothing is built until enumeration, so
        /// WPs is read at that moment, and changing WPs while enumerating makes the list enumerator
        /// throw.
        /// </summary>
        public IEnumerable<FullWP> GetFullWP()
        {
            foreach (var item in this.WPs)
            {
                yield return new FullWP()
                {
                    Id = string.Format("{0}-{1}", this.Id, item.Id),
                    WP = item,
                    GW = this
                };
            }
        }
    }

    /// <summary>
    /// Carries a gateway and one of its vendor entries as a pair, with a combined Id. Both point at
    /// the same objects held in WPs and GatWays.
    /// </summary>
    public class FullWP
    {
        public string Id { get; set; }
        public WayBillGW GW { get; set; }
        public WayBillVendor WP { get; set; }
    }

    public class WayBillStore
    {
        /// <summary>
        /// Held in a private field and reached only through SetDefaultGoods and GetDefaultGoods, so
        /// it is not one of the store's grid-visible properties.
        /// </summary>
        private string _defaultGoods;

        public WayBillStore()
        {
            this.IsTaobao = true;
        }

        [DisplayName("店铺标识,和订单匹配")]
        public string Id { get; set; }

        [DisplayName("店铺名称")]
        public string Name { get; set; }

        [DisplayName("店铺代码(唯品会)")]
        public string Code { get; set; }

        public string ClientID { get; set; }

        public string ClientSecret { get; set; }

        [DisplayName("发货ClientID")]
        public string NotifyClientID { get; set; }

        [DisplayName("发货ClientSecret")]
        public string NotifyClientSecret { get; set; }

        [DisplayName("发货Token")]
        public string NotifyToken { get; set; }

        public string Token { get; set; }

        [DisplayName("面单扣费id")]
        public string FeeId { get; set; }

        public void SetDefaultGoods(string defaultGoods)
        {
            this._defaultGoods = defaultGoods;
        }

        public string GetDefaultGoods()
        {
            return this._defaultGoods;
        }

        [DisplayName("是淘系店铺?oaid:caid")]
        public bool IsTaobao { get; set; }

    }

    public class WayBillAddress
    {
        [DisplayName("标识")]
        public string Id { get; set; }

        [DisplayName("公司")]
        public string Company { get; set; }

        [DisplayName("发件人")]
        public string Name { get; set; }

        [DisplayName("发件人手机")]
        public string Mobile { get; set; }

        [DisplayName("发件人电话")]
        public string Tel { get; set; }

        [DisplayName("省/自治区/直辖市")]
        public string ProvinceName { get; set; }

        [DisplayName("城市")]
        public string CityName { get; set; }

        [DisplayName("区/镇")]
        public string ExpAreaName { get; set; }

        [DisplayName("街道")]
        public string TownName { get; set; }

        [DisplayName("详细地址")]
        public string Address { get; set; }

        [DisplayName("邮编")]
        public string PostCode { get; set; }

        /// <summary>
        /// Joins province, city, area and street address with single spaces and leaves out
        /// TownName, Company and PostCode. For example "P C A Addr"; a null part becomes an empty
        /// string and leaves a double space.
        /// </summary>
        public string FullAddress()
        {
            return string.Format("{0} {1} {2} {3}", this.ProvinceName, this.CityName, this.ExpAreaName, this.Address);
        }
    }

    public class WayBillLineVendor
    {
        [DisplayName("线路")]
        public string LineName { get; set; }

        [DisplayName("快递商")]
        public string Vendor { get; set; }

        /// <summary>
        /// Shows the entry as "line-&gt;vendor" in lists, for example "L1-&gt;V1".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}->{1}", LineName, Vendor);
        }
    }
}
