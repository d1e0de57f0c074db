namespace Calmerio.Cfg
{
    /// <summary>
    /// 接口配置
    /// </summary>
    public class InterfaceConfigBase : Calmerio.Cfg.ConfigBase
    {
    }
}
