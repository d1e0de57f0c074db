/*
 * Per-owner configuration that gathers invoice, packing-list, QC report, way-bill, ERP exchange,
 * SKU, inbound, outbound and traceability settings. The nested objects are shown as expandable
 * nodes in a property editor. The constructor creates every nested object and the traceability
 * list. Assigning true to RtpConfigFDAInit works as a one-shot command: it calls FDARtpInit.Init,
 * which appends the supervision-code entry with rtp_type 32 unless one is already present.
 * OwnerRec stores move types and user ids as comma-separated strings. It resets a move-type string
 * to empty when ConfigExt.GetIntList throws on it, and it exposes the strings as integer
 * sequences.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Calmerio.WMS.Owner;

namespace Calmerio.WMS.Config
{
    /// <summary>
    /// 货主配置信息（特定货主配置信息，较小的公共配置请单独定义，而不要泛化为客户配置）
    /// </summary>
    public class OwnerConfig
    {
        /// <summary>
        /// 构造
        /// </summary>
        public OwnerConfig()
        {
            // Every nested settings object is created up front. The expandable editor nodes then
            // have an instance to show, and FDARtpInit.Init can iterate RtpConfigList without a
            // null check.
            Invo = new Calmerio.Invo.InvoConfig();
            OrderPrint = new OrderPrintConfig();
            ExtInfo = new OwnerInfo();
            WayBill = new WayBillConfig();
            // LoadOrderFromErp starts true and is read-only in the editor, so users cannot switch
            // it off there.
            LoadOrderFromErp = true;
            WMSERP = new WMSERPConfig();
            SKU = new SKUConfig();
            Rec = new OwnerRec();
            Send = new OwnerSend();
            QCPicPrint = new QCPicPrint();
            RtpConfigList = new List<RtpConfig>();
        }
        /// <summary>
        /// 主键ID
        /// </summary>
        [ReadOnly(true)]
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [ReadOnly(true)]
        public string Name { get; set; }
        /// <summary>
        /// 发票配置
        /// </summary>
        [Category("货票同行")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("发票配置")]
        public Calmerio.Invo.InvoConfig Invo { get; set; }
        /// <summary>
        /// 出库同行单
        /// </summary>
        [Category("货票同行")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("随货同行单")]
        public OrderPrintConfig OrderPrint { get; set; }
        /// <summary>
        /// 药检报告打印
        /// </summary>
        [Category("货票同行")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("药检报告")]
        public QCPicPrint QCPicPrint { get; set; }

        /// <summary>
        /// 扩展信息，用于生成发票等信息
        /// </summary>
        [Category("其他")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("扩展信息")]
        public OwnerInfo ExtInfo { get; set; }

        /// <summary>
        /// 是否从ERP系统加载订单
        /// </summary>
        [DisplayName("从ERP加载订单信息")]
        [ReadOnly(true)]
        public bool LoadOrderFromErp { get; set; }

        /// <summary>
        /// 组件配置信息
        /// </summary>
        [DisplayName("面单配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public WayBillConfig WayBill { get; set; }

        /// <summary>
        /// 与上级交互软件类型
        /// </summary>
        [DisplayName("数据交换配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public WMSERPConfig WMSERP
        {
            get;
            set;
        }

        /// <summary>
        /// IsWMSERPInited is hidden from the editor and starts false. Nothing in this class sets
        /// it.
        /// </summary>
        [Browsable(false)]
        public bool IsWMSERPInited
        {
            get;
            set;
        }

        /// <summary>
        /// 日期表达式！
        /// </summary>
        [Browsable(false)]
        public bool IsDateTimeExpr { get; set; }

        /// <summary>
        /// 条码系统历史遗留问题
        /// </summary>
        [DisplayName("SKU 定义配置")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public SKUConfig SKU { get; set; }


        /// <summary>
        /// 个性化入库订单
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("个性化入库配置")]
        public OwnerRec Rec { get; set; }

        /// <summary>
        /// 个性化出库订单
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("个性化出库配置")]
        public OwnerSend Send { get; set; }

        /// <summary>
        /// FDARtpInit appends to RtpConfigList, so the list must stay non-null.
        /// </summary>
        [Category("溯源系统")]
        [DisplayName("溯源配置")]
        public List<RtpConfig> RtpConfigList { get; set; }

        /// <summary>
        /// RtpConfigFDAInit works as a command rather than a stored value.
        /// </summary>
        [Category("溯源系统")]
        [DisplayName("电子监管码配置初始化")]
        public bool RtpConfigFDAInit
        {
            get
            {
                // The getter always returns false, so the editor shows the option unticked even
                // after it has run.
                return false;
            }
            set
            {
                // Only true triggers the initialisation. Assigning false does nothing.
                if (value)
                    FDARtpInit.Init(this);
            }
        }
    }

    /// <summary>
    /// 电子监管码配置参数初始化
    /// </summary>
    public static class FDARtpInit
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="ocfg"></param>
        public static void Init(OwnerConfig ocfg)
        {
            // Any existing entry with rtp_type 32 ends the method with no change. Repeated calls
            // therefore add at most one such entry.
            foreach (RtpConfig rtpConfig in ocfg.RtpConfigList)
            {
                if (rtpConfig.rtp_type == 32)
                    return;
            }
            // AddNew is reached only when the whole list has been scanned without finding rtp_type
            // 32, including when the list is empty.
            AddNew(ocfg);
        }

        /// <summary>
        /// AddNew uses rtp_type 32, the same value Init checks for; the two must stay equal or
        /// repeated calls would keep adding entries.
        /// </summary>
        private static void AddNew(OwnerConfig ocfg)
        {
            // The provider is given as a type-name string, and the move type 21 is stored as text
            // in RtpMoveTypes.
            ocfg.RtpConfigList.Add(new Calmerio.WMS.Owner.RtpConfig
            {
                Name = "国家电子监管码",
                rtp_type = 32,
                Privider = "WMS.RTP.Dal.FDA.FDADal",
                RtpMoveTypes = "21",
                Type = RtpType.FDA,
                Sort = 0
            });
        }
    }

    /// <summary>
    /// 针对特定客户的定制化需求信息
    /// </summary>
    public class OwnerInfo
    {
        /// <summary>
        /// 公司名
        /// </summary>
        [DisplayName("客户名")]
        public string Name { get; set; }

        /// <summary>
        /// 库位地址
        /// </summary>
        [DisplayName("仓库地址")]
        public string WHAddress { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [DisplayName("地址")]
        public string Address { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [DisplayName("联系人")]
        public string LinkMan { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [DisplayName("联系电话")]
        public string LinkTel { get; set; }
    }

    /// <summary>
    /// 货主个性化入库
    /// </summary>
    public class OwnerRec : OwnerRecSend
    {
        /// <summary>
        /// 构造
        /// </summary>
        public OwnerRec()
        {
            // IsCCCheckInputed is the only OwnerRec flag set to true. The other flags start false,
            // and the list strings start null.
            IsCCCheckInputed = true;
        }
        string _recManualInputMoveTypes;

        /// <summary>
        /// RecManualInputMoveTypes,入货登记（手动添加进入）
        /// </summary>
        [DisplayName("需要来货登记订单类型，逗号分隔")]
        public string RecManualInputMoveTypes
        {
            get
            {
                return _recManualInputMoveTypes;
            }
            set
            {
                // The new value is stored first and then validated by parsing it once.
                _recManualInputMoveTypes = value;
                try
                {
                    // Enumerating the parsed sequence inside the try makes a parse exception
                    // surface here, and each number is also written to the console.
                    foreach (int i in Calmerio.WMS.Config.ConfigExt.GetIntList(_recManualInputMoveTypes))
                    {
                        Console.WriteLine(i);
                    }
                }
                catch (Exception)
                {
                    // If GetIntList throws, the stored value becomes an empty string instead of
                    // the rejected text.
                    _recManualInputMoveTypes = string.Empty;
                }
            }
        }

        /// <summary>
        /// RecManualInputMoveTypes在新增入库单时需要手动登记的类型列表
        /// </summary>
        [Browsable(false)]
        public IEnumerable<int> RecManualInputMoveTypeList
        {
            get
            {
                // The list is parsed again from the stored string on every read rather than
                // cached.
                return Calmerio.WMS.Config.ConfigExt.GetIntList(RecManualInputMoveTypes);
            }
        }

        /// <summary>
        /// RecModifyMoveTypes follows the same store-then-validate pattern as
        /// RecManualInputMoveTypes: an assignment that makes GetIntList throw leaves an empty
        /// string.
        /// </summary>
        string _recModifyMoveTypes;
        /// <summary>
        /// 可以纠错的订单类型
        /// </summary>
        [DisplayName("允许纠错的收货订单类型，逗号分隔")]
        public string RecModifyMoveTypes
        {
            get
            {
                return _recModifyMoveTypes;
            }
            set
            {
                _recModifyMoveTypes = value;
                try
                {
                    foreach (int i in Calmerio.WMS.Config.ConfigExt.GetIntList(_recModifyMoveTypes))
                    {
                        Console.WriteLine(i);
                    }
                }
                catch (Exception)
                {
                    _recModifyMoveTypes = string.Empty;
                }
            }
        }

        /// <summary>
        /// RecModifyMoveTypes在收货中可以进行纠错的订单类型
        /// </summary>
        [Browsable(false)]
        public IEnumerable<int> RecModifyMoveTypeList
        {
            get
            {
                // This getter reads the backing field directly, which holds the same value the
                // RecModifyMoveTypes getter returns.
                return Calmerio.WMS.Config.ConfigExt.GetIntList(_recModifyMoveTypes);
            }
        }
        /// <summary>
        /// 允许直接上架
        /// </summary>
        [DisplayName("允许直接上架入库单")]
        public bool IsPutawayEnable { get; set; }

        /// <summary>
        /// 未到货部分生成新订单
        /// </summary>
        [DisplayName("未到货部分生成新订单")]
        public bool IsCreateUnRecOrder { get; set; }
        /// <summary>
        /// 收货完成自动验收合格
        /// </summary>
        [DisplayName("收货完成自动验收合格")]
        public bool IsAutoCheck { get; set; }

        /// <summary>
        /// 自动验收合格时折算的验收员id;多个以逗号分隔
        /// </summary>
        [DisplayName("收货完成自动验收合格，验收人,user_id 逗号分割,随机选择")]
        public string AutoCheckUser
        {
            // Unlike the move-type lists, AutoCheckUser is not validated on assignment. A
            // malformed value reaches GetIntList only when GetAutoCheckUserList is called.
            get; set;
        }

        /// <summary>
        /// 语法糖
        /// </summary>
        /// <returns>验收人列表</returns>
        public IEnumerable<int> GetAutoCheckUserList()
        {
            // The method returns every parsed user id. Choosing one at random, as the display name
            // describes, is not done here.
            return ConfigExt.GetIntList(AutoCheckUser);
        }

        /// <summary>
        /// 导入温控信息
        /// </summary>
        [DisplayName("导入温控信息")]
        [Browsable(false)]
        public bool IsLoadCoolChain { get; set; }
        /// <summary>
        /// 验收时检查冷链信息是否录入完整
        /// </summary>
        [DisplayName("检查冷链录入情况")]
        public bool IsCCCheckInputed { get; set; }
    }
}
