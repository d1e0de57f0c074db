/*
 * Declares one method that reports whether an object may be edited.
 */
namespace Calmerio.Model
{
	// editable
	public interface IEditable
	{
	   bool Editable();
	}
}
