/*
 * Adds a settable flag, is_stop, marking an item as stopped.
 */
namespace Calmerio.Model
{
	// stopable
	public interface IStopable
	{
		bool is_stop { set; get; }
	}
}
