/*
 * Holds the settings a payment client needs (application ID, merchant ID, key, log level, report
 * level and a certificate file), with display attributes so a property grid can show and edit
 * them. The certificate property uses FileEditor, which lets the user pick a file in a modal
 * dialog and loads its bytes and bare name into a new CertFileData.
 */
using System.Xml.Serialization;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace WXPay.Interface
{
    public class WXConfig
    {
        /// <summary>
        /// SSLCERT starts as an empty CertFileData rather than null, so a freshly built config
        /// already has a certificate object.
        /// </summary>
        public WXConfig() { SSLCERT = new CertFileData(); }

        /// <summary>
        /// APPID
        /// </summary>
        [DisplayName("应用ID")]
        public string APPID { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        [DisplayName("机构ID")]
        public string MCHID { get; set; }
        /// <summary>
        /// 密钥
        /// </summary>
        [DisplayName("密钥")]
        public string KEY { get; set; }

        /// <summary>
        /// 日志等级，0.不输出日志；1.只输出错误信息; 2.输出错误和正常信息; 3.输出错误信息、正常信息和调试信息
        /// </summary>
        [DisplayName("日志级别")]
        [Description("日志等级，0.不输出日志；1.只输出错误信息; 2.输出错误和正常信息; 3.输出错误信息、正常信息和调试信息")]
        public int LOG_LEVENL { get; set; }
        /// <summary>
        /// 测速上报等级，0.关闭上报; 1.仅错误时上报; 2.全量上报
        /// </summary>
        [DisplayName("上报信息")]
        [Description("测速上报等级，0.关闭上报; 1.仅错误时上报; 2.全量上报")]
        public int REPORT_LEVENL { get; set; }


        /// <summary>
        /// 打印格式定义文件
        /// </summary>
        [DisplayName("打印文件格式")]
        [Category("证书文件")]
        [Description("打印格式定义文件")]
        [Editor(typeof(FileEditor), typeof(UITypeEditor))]
        public CertFileData SSLCERT { get; set; }
    }

    public class FileEditor : UITypeEditor
    {
        /// <summary>
        /// 重写UITypeEditor的方法
        /// 指定获取编辑样式的方式
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// 重写UITypeEditor的方法
        /// 指定编辑器的UI的行为
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSrvs = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = false;
            // If the dialog is cancelled, the incoming value is returned untouched, so the current
            // certificate stays.
            if (fd.ShowDialog().Equals(DialogResult.OK))
            {
                // A new object is built instead of filling the old one, so the grid gets a new
                // reference to assign back. Data receives the whole file, and FileName drops the
                // directory part.
                value = new CertFileData();
                ((CertFileData)value).Data = System.IO.File.ReadAllBytes(fd.FileName);
                ((CertFileData)value).FileName = System.IO.Path.GetFileName(fd.FileName);
            }
            return value;
        }
    }
}
