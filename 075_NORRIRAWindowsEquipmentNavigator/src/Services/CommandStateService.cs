/*
 * Turns the DeactivateAll command's CanExecute state and the system state flags into bindable
 * availability flags. The constructor subscribes to both sources, and each handler raises
 * PropertyChanged with the property names so bindings re-read the computed values.
 */
namespace NORRIRA.Windows.EquipmentNavigatorModule.Services
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Components;
    using NORRIRA.Windows.EquipmentNavigatorModule.ViewModels;
    using NORRIRA.Windows.NavigatorCommon.Services;

    internal class CommandStateService : ICommandStateService, INotifyPropertyChanged
    {
        private readonly NavigatorCommandsProxy proxy;

        private readonly ISystemState systemState;

        /// <summary>
        /// The empty default handler lets the class raise the event without a null check when
        /// nobody has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (obj, arg) => { };

        /// <summary>
        /// Labels can change only while DeactivateAll cannot execute and the system is not
        /// replaying.
        /// </summary>
        public bool CanChangeLabel => this.proxy.DeactivateAll.CanExecute(null) == false && this.systemState.CurrentState.IsSet(SystemState.Replaying) == false;

        public bool CanPreferredProvider => this.proxy.DeactivateAll.CanExecute(null) == false;

        /// <summary>
        /// Depends only on whether the Detectors flag is set in the current system state.
        /// </summary>
        public bool CanActivateDeactivate => this.systemState.CurrentState.IsSet(SystemState.Detectors) == false;

        public CommandStateService(NavigatorCommandsProxy proxy, ISystemState systemState)
        {
            this.proxy = proxy;
            this.proxy.DeactivateAll.CanExecuteChanged += this.OnCanExecuteChanged;
            this.systemState = systemState;
            this.systemState.PropertyChanged += this.OnSystemStateChanged;
        }

        private void OnCanExecuteChanged(object sender, EventArgs e) => this.PropertyChanged(this, new PropertyChangedEventArgs("CanPreferredProvider"));

        private void OnSystemStateChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any system state property change raises both names, whichever property changed,
            // because e.PropertyName is not inspected.
            this.PropertyChanged(this, new PropertyChangedEventArgs("CanChangeLabel"));
            this.PropertyChanged(this, new PropertyChangedEventArgs("CanPreferredProvider"));
        }
    }
}
