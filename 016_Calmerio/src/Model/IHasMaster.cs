/*
 * Links a detail entity to its master entity: the master can be read through master but changed
 * only through SetMaster.
 */
namespace Calmerio.Model
{
    public interface IHasMaster<TMaster> : IEntity
        where TMaster : IEntity
    {
        TMaster master { get; }
        void SetMaster(TMaster master);
    }
}
