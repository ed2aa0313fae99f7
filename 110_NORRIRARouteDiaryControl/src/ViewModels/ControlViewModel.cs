/*
 * Drives the route diary's configuration flow. Commands start either the select-or-create sequence
 * or the report view, and each step shows one view through CurrentConfigurationView and awaits
 * that view's Completed task. The bool from SelectOrCreateView picks the select-library or
 * create-library view, a chosen library leads on to LoadHistoryView, and a true result from create
 * or load-history calls Connect. Showing any view puts the manager into ConfigurationMode, and
 * clearing the view with null takes it out again. Property changes on the manager and its storage
 * manager refresh command availability, and OnDispose detaches those handlers.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using NORRIRA.Core;
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Common.Services;
using NORRIRA.RouteDiary.Control.Properties;
using NORRIRA.RouteDiary.Control.Views;

using System.Windows;
using Microsoft.Win32;
using System.Windows.Threading;
using Microsoft.Practices.Prism.Commands;


namespace NORRIRA.RouteDiary.Control.ViewModels
{
    public class ControlViewModel : IDisposableImpl, INotifyPropertyChanged
    {
        #region Private Member Variables
        
        /// <summary>
        /// Not readonly because OnDispose sets it to null, so methods that dereference it must not
        /// run after disposal.
        /// </summary>
        private IRouteDiaryManager routeDiaryManager;

        private readonly IUserNotification userNotification;

        /// <summary>
        /// Set from the select-library result or the property setter; neither path raises
        /// PropertyChanged.
        /// </summary>
        private string selectedLibrary;

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        #region Constructors

        public ControlViewModel(IRouteDiaryManager routeDiaryManager, IUserNotification userNotification)
        {
            this.routeDiaryManager = routeDiaryManager;
            this.routeDiaryManager.PropertyChanged += OnRouteDiaryManagerPropertyChanged;
            // Only this command has a CanExecute predicate; SelectOrCreateCommand and
            // ReportCommand are built without one.
            this.ToggleConnectionCommand = new DelegateCommand(OnToggleConnection, CanToggleConnection);
            this.userNotification = userNotification;
            // Both subscriptions made here are removed in OnDispose, the storage manager one only
            // while StorageManager is non-null.
            this.routeDiaryManager.StorageManager.PropertyChanged += OnRouteDiaryManagerStorageManagerPropertyChanged;
            
            SelectOrCreateCommand   = new DelegateCommand(OnShowSelectOrCreateView);
            ReportCommand           = new DelegateCommand(OnShowReportView);

        }

     
        #endregion

        #region Public UI Bindable Properties

        public IRouteDiaryManager RouteDiaryManager { get { return routeDiaryManager; } }

        public string SelectedLibrary { get { return selectedLibrary; } set { selectedLibrary = value; } }

        public DelegateCommand SelectOrCreateCommand { get; set; }

        public DelegateCommand ReportCommand { get; set; }

        public DelegateCommand ToggleConnectionCommand { get; set; }

        private FrameworkElement currentConfigurationView;
        public FrameworkElement CurrentConfigurationView
        {
            get { return currentConfigurationView; }
            set
            {
                currentConfigurationView = value;
                // The name comes from CallerMemberName, so bindings see
                // "CurrentConfigurationView".
                RaisePropertyChanged();
            }
        }
        private bool showConfigurationView;
        public bool ShowConfigurationView
        {
            get { return showConfigurationView; }
            set
            {
                showConfigurationView = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Starts the select-or-create sequence as soon as the view is loaded.
        /// </summary>
        internal void OnLoaded()
        {
            ShowSelectOrCreateView();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Detaches handlers whatever the value of disposing, and a second call does nothing
        /// because the field is already null.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (this.routeDiaryManager != null)
            {
                this.routeDiaryManager.PropertyChanged -= OnRouteDiaryManagerPropertyChanged;
                if (this.routeDiaryManager.StorageManager != null)
                {
                    this.routeDiaryManager.StorageManager.PropertyChanged -= OnRouteDiaryManagerStorageManagerPropertyChanged;
                }

                this.routeDiaryManager = null;
            }
        }

        #endregion
        #region Private Methods

        private void OnRouteDiaryManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Connection state feeds CanToggleConnection, so a change here must re-query command
            // availability.
            if (e.PropertyName == "Connected")
            {
                this.ToggleConnectionCommand.RaiseCanExecuteChanged();
                this.ReportCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnRouteDiaryManagerStorageManagerPropertyChanged (object sender, PropertyChangedEventArgs e)
        {
            // CanConnect reads CurrentLibraryName, so a library path change can enable or disable
            // connecting.
            if (e.PropertyName == "LibraryPath")
            {
                this.ToggleConnectionCommand.RaiseCanExecuteChanged();
                this.ReportCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanConnect()
        {
            return !this.routeDiaryManager.Connected && this.routeDiaryManager.StorageManager.CurrentLibraryName != null;
        }

        private bool CanDisconnect()
        {
            return this.routeDiaryManager.Connected;
        }

        private bool CanToggleConnection()
        {
            // For example, connected gives true, while disconnected with CurrentLibraryName null
            // gives false. So the toggle is enabled when connected or when a library is named.
            return this.routeDiaryManager.Connected ? this.CanDisconnect() : this.CanConnect();
        }

        private void OnToggleConnection()
        {
            if (this.routeDiaryManager.Connected)
            {
                this.Disconnect();
            }
            else
            {
                this.Connect();
            }
        }

        /// <summary>
        /// When connected and the user declines, Connected stays true, so the second check skips
        /// every view and nothing is shown.
        /// </summary>
        private async void ShowSelectOrCreateView()
        {
            if (this.routeDiaryManager.Connected && userNotification.Confirm(Resources.ConfirmDisconnectFromGPS)) 
            {
                this.routeDiaryManager.Disconnect();
            } 
            if (!this.routeDiaryManager.Connected)
            {
                // true leads to choosing an existing library, false to creating one.
                var selectOrCreatePaths = await GetConfigurationResult(new SelectOrCreateView());
                if (selectOrCreatePaths)
                {
                    this.ShowSelectLibraryView();
                }
                else
                {
                    this.ShowCreateLibraryView();
                }
            }
        }

        private async void ShowCreateLibraryView()
        {
            // Passes this view model so the view can read or set its state, such as
            // SelectedLibrary.
            var result = await GetConfigurationResult(new CreateLibraryView(this));
            if (result)
            {
                this.Connect();
            }

            // The view is cleared whether or not connecting succeeded, which also ends
            // ConfigurationMode.
            this.SetCurrentConfigurationView(null);
        }

        private async void ShowReportView()
        {
            if (this.routeDiaryManager.Connected && userNotification.Confirm(Resources.ConfirmDisconnectFromGPS))
            {
                this.routeDiaryManager.Disconnect();
            }
            if (!this.routeDiaryManager.Connected)
            {
                // Defaults to continuing; the user is only asked when no network interface is
                // available.
                bool continue_report_wo_network = true;
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    continue_report_wo_network = userNotification.Confirm(Resources.ControlViewModel_Contunue_WO_Network);
                }

                if (continue_report_wo_network)
                {
                    // The result is ignored; awaiting only waits for the report view to complete
                    // before clearing it.
                    var dummy = await GetConfigurationResult(new ReportView(this, this.userNotification));
                    this.SetCurrentConfigurationView(null);
                }
            }

          
        }

        private async void ShowSelectLibraryView()
        {
            var library = await GetConfigurationResult(new SelectLibraryView(this, this.userNotification));
            // A null or empty result means no library was chosen, so the flow ends by clearing the
            // view.
            if (!string.IsNullOrEmpty(library))
            {
                this.selectedLibrary = library;
                // The library must be selected in storage before LoadHistoryView runs and Connect
                // is attempted.
                this.routeDiaryManager.StorageManager.SelectLibrary(this.selectedLibrary);
                this.ShowLoadHistoryView();
            }
            else
            {
                this.SetCurrentConfigurationView(null);
            }
        }

        private async void ShowLoadHistoryView()
        {
            var result = await GetConfigurationResult(new LoadHistoryView(this));
            if (result)
            {
                this.Connect();
            }

            this.SetCurrentConfigurationView(null);
        }

        private void Connect()
        {
            // Success is judged by reading Connected afterwards rather than by any return value,
            // and failure only shows an error.
            this.routeDiaryManager.TryConnect();
            if (!RouteDiaryManager.Connected)
            {
                this.userNotification.Error(Resources.ControlViewModel_UnableToConnect);
            }
        }

        private void Disconnect()
        {
            // Mirrors Connect: if Connected is still true afterwards, the failure is reported to
            // the user.
            this.routeDiaryManager.Disconnect();
            if (RouteDiaryManager.Connected)
            {
                this.userNotification.Error(Resources.ControlViewModel_DisconnectFailure);
            }
        }
        private void OnShowReportView()
        {
            this.ShowReportView();
        }

        private void OnShowSelectOrCreateView()
        {
            this.ShowSelectOrCreateView();
        }

        /// <summary>
        /// The view must also be a FrameworkElement, otherwise an ArgumentException is thrown
        /// before anything is shown. The view stays displayed until a later
        /// SetCurrentConfigurationView call replaces or clears it.
        /// </summary>
        private Task<TResult> GetConfigurationResult<TResult>(IConfigurationView<TResult> configurationView)
        {
            var fwElem = configurationView as FrameworkElement;
            if (fwElem == null)
            {
                throw new ArgumentException("configurationView is not of type FrameworkElement", "configurationView");
            }

            this.SetCurrentConfigurationView(fwElem);
            return configurationView.Completed;
        }

        /// <summary>
        /// A null view hides the panel and leaves ConfigurationMode, while a non-null view shows it
        /// and enters that mode.
        /// </summary>
        private void SetCurrentConfigurationView(FrameworkElement view)
        {
            this.ShowConfigurationView = view != null;
            this.CurrentConfigurationView = view;

            this.routeDiaryManager.ConfigurationMode = view != null;
        }

        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Checking for subscribers avoids a null delegate call when nothing is bound.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
