/*
 * Exposes a single read-only flag that tells whether an object's data has passed validation.
 */
namespace Calmerio
{
    public interface IDataValidated
    {
        bool IsValidated { get; }
    }
}
