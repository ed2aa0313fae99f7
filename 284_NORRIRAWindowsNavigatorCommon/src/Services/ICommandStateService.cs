using System.ComponentModel;

namespace NORRIRA.Windows.NavigatorCommon.Services
{
    /// <summary>
    /// Tells the navigator which commands the system state allows now, and raises PropertyChanged when that may have changed.
    /// </summary>
    public interface ICommandStateService : INotifyPropertyChanged
    {
        bool CanChangeLabel { get; }

        bool CanPreferredProvider { get; }

        bool CanActivateDeactivate { get; }
    }
}
