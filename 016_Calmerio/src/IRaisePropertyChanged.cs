/*
 * Extends INotifyPropertyChanged with a parameterless method that raises the change notification
 * on demand.
 */
using System.ComponentModel;

namespace Calmerio
{
    public interface IRaisePropertyChanged : INotifyPropertyChanged
    {
        void RaisePropertyChanged();
    }
}
