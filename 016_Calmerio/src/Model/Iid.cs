/*
 * Gives an entity an id property whose type T each implementer chooses.
 */
namespace Calmerio.Model
{
    public interface  Iid<T>
    {
        T id { get; set; }
    }

}
