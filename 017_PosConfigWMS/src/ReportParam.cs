/*
 * Groups a server address, a user and a password as settable strings, each with a DisplayName
 * label.
 */
using System.ComponentModel;

namespace Pos.Config.WMS
{
    public class ReportParam
    {
        [DisplayName("服务器地址")] public string Address { get; set; }
        [DisplayName("代理用户")] public string User { get; set; }
        [DisplayName("代理用户密码")] public string Pwd { get; set; }
    }
}
