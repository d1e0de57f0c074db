namespace Calmerio.Cfg
{
    /// <summary>
    /// 硬件配置
    /// </summary>
    public class HardwareConfigBase:Calmerio.Cfg.ConfigBase
    {
 
    }

}
