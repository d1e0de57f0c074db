namespace Calmerio.WMS.WMS
{
    /// <summary>
    /// APT配置
    /// </summary>
    public class APTConfig
    {
        /// <summary>
        /// Holds no settings yet; kept as a type so configs can refer to it.
        /// </summary>
        public APTConfig()
        {
        }
    }

    /// <summary>
    /// APT作业区配置
    /// </summary>
    public class APTRSConfig
    {
        public APTRSConfig()
        {
        }
    }

    /// <summary>
    /// APT订单配置
    /// </summary>
    public class APTOrderConfig
    {
        public APTOrderConfig()
        {
        }
    }
}
