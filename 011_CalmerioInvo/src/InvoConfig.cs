/*
 * Holds the settings for generating invoices: amount and line limits, how the remarks field is
 * built, the seller's details and the service URL. The constructor fills in defaults, and any
 * property it does not set keeps its type's default. The Category, DisplayName and Description
 * attributes from System.ComponentModel give property-editing UIs such as PropertyGrid the groups,
 * labels and help text they show.
 */
using System.ComponentModel;

namespace Calmerio.Invo
{
    /// <summary>
    /// The explicit values 10 and 20 keep each member's stored number fixed even if members are
    /// reordered or added.
    /// </summary>
    public enum StationType {
        /// <summary>
        /// 总站
        /// </summary>
        ZY = 10,
        /// <summary>
        /// 分站
        /// </summary>
        PT = 20
    }
    public enum AppType{
        HT=0,
        BW=1,
    }
    public class InvoConfig
    {
        static InvoConfig _instans;
        /// <summary>
        /// MaxDetailCountSpec and BillCodeLengthInNote are not set here, so they start at 0, and
        /// every seller string and SaleIdentity starts as null.
        /// </summary>
        public InvoConfig()
        {
            MaxStdAmt = 10000;
            MaxSpecAmt = 100000;
            // The constructor sets 2000 lines, so new instances start at 2000 whatever the
            // description text says.
            MaxDetailCount = 2000;
            NoteLength = 240;
            IsPrint = false;
            IsEnabled = false;
            Url = "https://nnfp.jss.com.cn";
            IsNoteIncludePartnerCode = true;
            IsNoteIncludePartnerLine = true;
            // Only the whole number 1 is stored, so a wait given in this property cannot be finer
            // than one unit.
            QueryWaitTime = 1;
        }
        [Category("发票生成")]
        [DisplayName("提交后等待时间")]
        [Description("默认为1秒")]
        public int QueryWaitTime {
            get;
            set;
        }
        /// <summary>
        /// With no Category attribute, IsEnabled and IsPrint fall into the property grid's default
        /// group rather than one of the named groups.
        /// </summary>
        [DisplayName("可用")]
        public bool IsEnabled
        {
            get;
            set;
        }
        [DisplayName("打印发票")]
        public bool IsPrint
        {
            get;
            set;
        }
        [Category("发票生成")]
        [DisplayName("普通发票限额")]
        [Description("普通发票最大限额一般为1万")]
        public int MaxStdAmt
        {
            get;
            set;
        }
        [Category("发票生成")]
        [DisplayName("专用发票限额")]
        [Description("专用发票最大限额一般为10万")]
        public int MaxSpecAmt
        {
            get;
            set;
        }
        [Category("发票生成")]
        [DisplayName("发票最大行数")]
        [Description("发票最大商品行数，默认250一般无需修改")]
        public int MaxDetailCount
        {
            get;
            set;
        }
        [Category("发票生成")]
        [DisplayName("发票（专用）最大行数")]
        [Description("专用发票最大商品行数，默认为0,取发票最大")]
        public int MaxDetailCountSpec
        {
            get;
            set;
        }
        [Category("发票生成-备注")]
        [DisplayName("备注长度")]
        [Description("默认240一般无需修改")]
        public int NoteLength
        {
            get;
            set;
        }
        [Category("发票生成-备注")]
        [DisplayName("备注包含客户编码")]
        [Description("在备注中添加客户编码")]
        public bool IsNoteIncludePartnerCode
        {
            get;
            set;
        }
        [Category("发票生成-备注")]
        [DisplayName("备注包含客户线路")]
        [Description("在备注中添加客户线路")]
        public bool IsNoteIncludePartnerLine
        {
            get;
            set;
        }
        [Category("发票生成-备注")]
        [DisplayName("备注中单据长度")]
        [Description("备注中单据号右边位数默认 0：完整单号")]
        public int BillCodeLengthInNote
        {
            get;
            set;
        }
        [Category("销货方信息")]
        [DisplayName("销货方信息-地址")]
        public string SaleAddress
        {
            get;
            set;
        }
        [Category("销货方信息")]
        [DisplayName("销货方信息-公司名称")]
        public string SaleName
        {
            get;
            set;
        }
        [Category( "销货方信息" )]
        [DisplayName("销货方信息-银行账户")]
        public string SaleAccount
        {
            get;
            set;
        }
        [Category("销货方信息")]
        [DisplayName("销货方信息-电话")]
        public string SaleTel
        {
            get;
            set;
        }
        [Category("销货方信息")]
        [DisplayName("销货方信息-税号")]
        public string SaleTaxAccount
        {
            get;
            set;
        }
        [Category( "销货方信息" )]
        [DisplayName("销货方信息-收款人")]
        public string SaleCasher
        {
            get;
            set;
        }
        [Category( "销货方信息" )]
        [DisplayName("销货方信息-开票人")]
        public string SaleCreator
        {
            get;
            set;
        }
        [Category( "销货方信息" )]
        [DisplayName("销货方信息-审核人")]
        public string SaleCheckor
        {
            get;
            set;
        }
        [Category( "销货方信息" )]
        [DisplayName("销货方信息-系统标识符")]
        [Description("发票服务商分配的标识信息")]
        public string SaleIdentity
        {
            get;
            set;
        }
        [Category("发票服务器地址")]
        public string Url {
            get;
            set;
        }
    }
}
