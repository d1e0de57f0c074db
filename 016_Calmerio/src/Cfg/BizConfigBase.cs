/*
 * An empty ConfigBase subclass for business settings; it adds no members of its own.
 */
namespace Calmerio.Cfg
{
    public class BizConfigBase : Calmerio.Cfg.ConfigBase
    {
    }
}
