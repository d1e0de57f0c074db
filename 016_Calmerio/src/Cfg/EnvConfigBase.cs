using System.Data.Common;
using System.Data.SqlClient;
using Calmerio.Editor;
using System.Drawing.Design;

namespace Calmerio.Cfg
{
    /// <summary>
    /// 全局运行配置
    /// </summary>
    public class EnvConfigBase : Calmerio.Cfg.ConfigBase
    {
    }
}
