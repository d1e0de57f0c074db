using System.ComponentModel;
using Calmerio.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;

namespace Calmerio.Cfg
{
    /// <summary>
    /// 应用状态
    /// <para>Set 方法不允许为 private 因为 非用户觉得修改需要从新驱动系统</para>
    /// </summary>
    public class AppConfigBase : Calmerio.Cfg.ConfigBase
    {

        /// <summary>
        /// 使用项目
        /// </summary>
        protected string _company;

        /// <summary>
        /// 产品
        /// </summary>
        protected string _product;

        /// <summary>
        /// 版权
        /// </summary>
        protected string _copyright;

        protected string _sysTitle;
        private LanguageKind _language;

        [DisplayName("语言")]
        public LanguageKind Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Only LanguageKind.TW maps to "zh-TW". Every other value, including any added to the enum
        /// later, falls to the default and yields "zh-CN".
        /// </summary>
        public string LanguageTxt
        {
            get
            {
                switch (_language)
                {
                    case LanguageKind.TW:
                        return "zh-TW";
                    default:
                        return "zh-CN";
                }
            }
        }

        public string Company
        {
            get { return _company; }
        }

        public string Product
        {
            get { return _product; }
        }

        /// <summary>
        /// 版权
        /// </summary>
        public string Copyright
        {
            get { return _copyright; }
        }

        public string SysTitle
        {
            get { return _sysTitle; }
        }

        /// <summary>
        /// Returns null for every call, with no state read.
        /// </summary>
        public object GetAssocObject()
        {
            return null;
        }

    }
}
