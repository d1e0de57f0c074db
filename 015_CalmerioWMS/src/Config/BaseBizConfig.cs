
/*
 * Derives a configuration type from BaseConfig and adds no members of its own.
 */
namespace Calmerio.WMS.Config
{
    public class BaseBizConfig : BaseConfig
    {
        public BaseBizConfig() : base()
        {
            
        }
    }
}
