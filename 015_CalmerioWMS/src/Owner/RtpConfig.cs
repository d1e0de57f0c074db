/*
 * Traceability settings: plain display-named fields plus a comma-separated list of move type ids.
 * The list is validated when set and parsed on each read through StrToIntListHelper.
 */
namespace Calmerio.WMS.Owner
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Calmerio.WMS.Config;

    /// <summary>
    /// 溯源配置
    /// </summary>
    public class RtpConfig
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RtpConfig"/> class.
        /// </summary>
        public RtpConfig()
        {
        }
        [DisplayName("类型")]
        public RtpType Type { get; set; }
        [DisplayName("数据提供器名称")]
        public string Privider { get; set; }
        [DisplayName("溯源类型id")]
        public int rtp_type { get; set; }
        [DisplayName("编码前缀")]
        public string Prefix{get;set;}
        [DisplayName("追溯名称")]
        public string Name { get; set; }
        [DisplayName("输入排序")]
        public int Sort { get; set; }
        [DisplayName("停用")]
        public bool IsStop { get; set; }
        [DisplayName("数量校验")]
        public bool IsCheckQty { get; set; }

        private string _RtpMoveTypes;
        [DisplayName("需要溯源的单据类型，逗号分隔")]
        public string RtpMoveTypes
        {
            get { return _RtpMoveTypes; }
            set
            {
                // Stored first, then fully enumerated so the lazy parser runs now. Any non-integer
                // item makes it throw, and the text is reset to empty, e.g. "5,a" is stored as an
                // empty string.
                _RtpMoveTypes = value;
                try
                {
                    foreach (var item in StrToIntListHelper.GetInts(_RtpMoveTypes))
                    { Console.WriteLine(item); }
                }
                catch (Exception)
                {
                    _RtpMoveTypes = string.Empty;
                }
            }
        }

        [Browsable(false)]
        public IEnumerable<int> RtpMoveTypeList
        {
            get
            {
                // Reads the field directly. The setter keeps only parseable, null or empty text,
                // so enumerating this does not throw.
                return StrToIntListHelper.GetInts(_RtpMoveTypes);
            }
        }
 
    }
}
