/*
 * A user control that hosts a designer and, when hasMonitor is set, a monitor, swapping which one
 * fills containerControl. The constructor order matters: InitializeComponent creates
 * containerControl before CreateInstances sets its content, and both children exist before their
 * events are wired. The designer's ShowMonitor hands over a script that the monitor loads and
 * runs, and the monitor's ShowDesigner switches back. A broker subscription enables or disables
 * both children as the system state changes, and Dispose ends that subscription and disposes the
 * children.
 */
using System;
using System.Windows.Controls;
using System.Workflow.Activities.Rules;
using System.Windows;
using Microsoft.Practices.Unity;

using NORRIRA.Domain.ServiceControl;

namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// Interaction logic for Designer.xaml
    /// </summary>
    public partial class Designer : UserControl, IDisposable
    {
        /// <summary>
        /// Stays null when hasMonitor is false; the status properties and handlers check for null,
        /// while SetEnabledState checks hasMonitor instead.
        /// </summary>
        private MonitorControl monitorControl = null;
        /// <summary>
        /// Kept so Dispose can end the broker subscription.
        /// </summary>
        private Domain.Notification.INotificationToken token;

        private readonly bool hasMonitor;

        public Designer(
            bool hasMonitor,
            Domain.Notification.INotificationBroker broker,
            IServiceControl serviceControl,
            Domain.ServiceModel.IServiceProviderManager serviceProviderManager,
            IUnityContainer container)
        {
            this.hasMonitor = hasMonitor;

            InitializeComponent();
            CreateInstances(serviceControl, serviceProviderManager, container);
            InitializeWindowEventHandlers();
            InitializeSystemStateEventHandlers(broker);
        }

        public DesignerControl InternalControl { get; private set; }

        /// <summary>
        /// False whenever no monitor was created.
        /// </summary>
        public bool IsExecuting
        {
            get
            {
                bool flag = false;
                if (monitorControl != null)
                {
                    flag = monitorControl.IsExecuting;
                }
                return flag;
            }
        }

        public bool IsStopInitiated
        {
            get
            {
                bool flag = false;
                if (monitorControl != null)
                {
                    flag = monitorControl.IsStopInitiated;
                }
                return flag;
            }
        }

        public void PrepareClose()
        {
            if (this.InternalControl != null)
            {
                this.InternalControl.PrepareClose();
            }
        }

        /// <summary>
        /// Static, so subscribers receive the event from every Designer instance; the sender tells
        /// them which Designer relayed it.
        /// </summary>
        public static event EventHandler MonitorControlSizeChanged;

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing first stops OnSystemStateChange from reaching children that are
                // about to be disposed.
                token.Unsubscribe();
                if (InternalControl != null)
                {
                    InternalControl.Dispose();
                    InternalControl = null;
                }

                if (monitorControl != null)
                {
                    monitorControl.Dispose();
                    monitorControl = null;
                }

                GC.Collect();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region Initialization

        // Initialize all event handlers for the window.
        private void InitializeWindowEventHandlers()
        {
            // Without a monitor nothing is wired, so ShowMonitor requests from the designer go
            // unheard.
            if (hasMonitor)
            {
                InternalControl.ShowMonitor += OnShowMonitor;
                monitorControl.ShowDesigner += OnShowDesigner;
                monitorControl.MonitorControlSizeChanged += OnMonitorControlSizeChanged;
            }
        }

        // Initialize event handlers for changes in the system state.
        private void InitializeSystemStateEventHandlers(Domain.Notification.INotificationBroker broker)
        {
            this.token = broker.Subscribe<Notification.Components.SystemStateChangeNotification>(this.OnSystemStateChange);
        }

        // Respond to changes in the system state.
        private void OnSystemStateChange(Notification.Components.SystemStateChangeNotification obj)
        {
            // HasFlag matches combined states too; any state without either flag, including a
            // later recovery, re-enables both controls.
            if (obj.CurrentState.HasFlag(Domain.Components.SystemState.Terminated) ||
                        obj.CurrentState.HasFlag(Domain.Components.SystemState.Terminating))
            {
                this.SetEnabledState(false);
            }
            else
            {
                this.SetEnabledState(true);
            }
        }

        // Initialize UI instances used in the window.
        private void CreateInstances(IServiceControl serviceControl,
            Domain.ServiceModel.IServiceProviderManager serviceProviderManager,
            IUnityContainer container
        )
        {
            // The designer is always built and shown first; the monitor is created only on
            // request.
            this.InternalControl = new DesignerControl(hasMonitor, container);

            if (hasMonitor)
                monitorControl = new MonitorControl(serviceControl, serviceProviderManager, MonitorMode.DesignMode);

            containerControl.Content = InternalControl;
        }

        #endregion

        private void OnShowMonitor(object sender, EventArgs e)
        {
            // Only ScriptEventArgs carry a script; any other args, or a missing monitor, leave the
            // designer in place.
            ScriptEventArgs scriptArg = e as ScriptEventArgs;
            if (scriptArg != null && monitorControl != null)
            {
                // The script is loaded before the content switch and Run, so the monitor shows and
                // runs the script it was handed.
                monitorControl.LoadScript(scriptArg.ServiceControlScript);
                containerControl.Content = monitorControl;
                monitorControl.Run();
            }
        }

        private void OnShowDesigner(object sender, EventArgs e)
        {
            containerControl.Content = InternalControl;
        }

        private void OnMonitorControlSizeChanged(object sender, EventArgs e)
        {
            EventHandler handler = MonitorControlSizeChanged;
            // Relays only this instance's own monitor events, passing this Designer as the sender.
            if (object.Equals(sender, monitorControl) && handler != null)
                handler(this, e);
        }

        private void SetEnabledState(bool state)
        {
            if (this.hasMonitor)
            {
                monitorControl.EnabledState = state;
            }
            this.InternalControl.EnabledState = state;
        }
    }

    /// <summary>
    /// Carries the script from the designer's ShowMonitor event to the handler that loads it into
    /// the monitor.
    /// </summary>
    public class ScriptEventArgs : EventArgs
    {
        public ScriptEventArgs(ServiceControlScript script)
        {
            ServiceControlScript = script;
        }

        private ServiceControlScript m_serviceControlScript;
        public ServiceControlScript ServiceControlScript
        {
            get { return m_serviceControlScript; }
            set { m_serviceControlScript = value; }
        }
    }
}
