/*
 * Adds one settable string property, name, for types that carry a name.
 */
namespace Calmerio.Model
{
    // Nameable
    public interface INameable
    {
        string name { set; get; }
    }
}
