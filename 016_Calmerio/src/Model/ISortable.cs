/*
 * Adds a settable integer sort key for types that can be ordered.
 */
namespace Calmerio.Model
{
	// Sortable
	public interface ISortable
	{
		int sort{get;set;}
	}
}
