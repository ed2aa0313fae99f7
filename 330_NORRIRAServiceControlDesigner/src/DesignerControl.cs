using System;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// The designer pane that Designer (DesignerControl.xaml.cs) shows in its container and swaps with the monitor.
    /// It stood nowhere (nor its XAML, toolbar or editing surface); it is written from Designer's calls only: it is
    /// made with the monitor flag and the container, is enabled and disabled with the system state, is told before
    /// the window closes and is disposed. ShowMonitor is raised by nothing here, since the command that would run a
    /// script from the designer stands nowhere.
    /// </summary>
    public class DesignerControl : UserControl, IDisposable
    {
        // The flag and the container would serve the editing surface, which stands nowhere; nothing here uses them.
        public DesignerControl(bool hasMonitor, IUnityContainer container)
        {
        }

        /// <summary>
        /// Occurs when a script of the designer is to run in the monitor (its event data is a ScriptEventArgs).
        /// </summary>
        public event EventHandler ShowMonitor;

        /// <summary>
        /// Gets or sets whether the designer can be used (false while the system terminates).
        /// </summary>
        public bool EnabledState
        {
            get { return IsEnabled; }
            set { IsEnabled = value; }
        }

        /// <summary>
        /// Called before the window closes: the pane is disabled so that nothing changes while it closes.
        /// </summary>
        public void PrepareClose()
        {
            EnabledState = false;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                var content = Content as IDisposable;
                Content = null;
                if (content != null)
                {
                    content.Dispose();
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
