/*
 * Declares one method that returns true or false from an online check.
 */
namespace Calmerio.Model
{
    public interface ICheckOnline
    {
        bool CheckOnline();
    }
}
