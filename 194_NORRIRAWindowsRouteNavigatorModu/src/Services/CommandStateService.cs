/*
 * Tells bound views whether the label change, preferred provider and activate/deactivate commands
 * are allowed, based on the flags of the current system state. The constructor subscribes to the
 * system state's change event. On any change, PropertyChanged is raised for all three flags, so
 * views read them again.
 */
using System.ComponentModel;
using NORRIRA.Domain.Components;
using NORRIRA.Windows.NavigatorCommon;
using NORRIRA.Windows.NavigatorCommon.Services;

namespace NORRIRA.Windows.RouteNavigatorModule.Services
{
    internal class CommandStateService : ICommandStateService
    {
        /// <summary>
        /// Starts with an empty handler, so it can be invoked without a null check even when nobody
        /// has subscribed.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged = (obj, arg) => { };
        private readonly ISystemState systemState;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        public bool CanChangeLabel
        {
            get
            {
                // Allowed only while neither Configured nor Recording is set;
                // CanActivateDeactivate uses the same rule.
                return !systemState.CurrentState.IsSet(SystemState.Configured) &&
                       !systemState.CurrentState.IsSet(SystemState.Recording);
            }
        }

        public bool CanPreferredProvider
        {
            get
            {
                // Unlike the other two flags, this one is not blocked by Recording.
                return !systemState.CurrentState.IsSet(SystemState.Configured);
            }
        }

        public bool CanActivateDeactivate
        {
            get
            {
                return !systemState.CurrentState.IsSet(SystemState.Configured) &&
                       !systemState.CurrentState.IsSet(SystemState.Recording);
            }
        }

        public CommandStateService(ISystemState systemState)
        {
            this.systemState = systemState;

            this.systemState.PropertyChanged += OnSystemStateChanged;
        }

        private void OnSystemStateChanged(object sender, PropertyChangedEventArgs e)
        {
            // The changed property name is not inspected, so every state change announces all
            // three flags again.
            propertyChanged(this, new PropertyChangedEventArgs("CanPreferredProvider"));
            propertyChanged(this, new PropertyChangedEventArgs("CanActivateDeactivate"));            
            propertyChanged(this, new PropertyChangedEventArgs("CanChangeLabel"));
        }
    }
}
