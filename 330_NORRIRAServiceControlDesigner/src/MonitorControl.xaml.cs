/*
 * A WPF user control that lets a user open a service control script from file, validate and run
 * it, stop it, and follow its progress through tracking callbacks. Loading, starting and stopping
 * run on BackgroundWorker threads, and control updates are sent back through the Dispatcher or
 * through the ContextSwitchQueue built on the constructing thread's dispatcher. Each tracking
 * callback hands its record to both the summary view and the status view. Toolbar buttons are
 * switched by SetToolbarState as scripts load, run, stop and finish. The mode passed at
 * construction decides whether the summary tab appears and whether the open and designer buttons
 * are offered.
 */
namespace NORRIRA.ServiceControl.Designer
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime.Tracking;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceControl.Designer.Properties;
    using NORRIRA.ServiceControl.Designer.Services;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceControl.Designer.Views;
    using System.Workflow.Runtime;

    /// <summary>
    /// Summary:
    ///     MonitorControl user control class
    /// </summary>
    public partial class MonitorControl : UserControl, IServiceControlTracker, IDisposable
    {
        #region Private fields.

        private const int WindowHostBorder = 12;
        private const int MaxWorkflowSize = 300;

        /// <summary>
        /// Tracking callbacks put their view updates on this queue instead of touching controls
        /// directly. It is built on the dispatcher of the thread that constructed the control.
        /// </summary>
        private ContextSwitchQueue m_ctxtSwitch;
        /// <summary>
        /// Backend that creates, validates, loads, starts and stops scripts. Run passes this
        /// control to StartScript as the tracker, so the tracking callbacks below receive that
        /// script's records.
        /// </summary>
        private readonly IServiceControl serviceControl;
        private ServiceExecutionSummaryView m_serviceProviderSummaryView;
        /// <summary>
        /// Fixed at construction. In DesignMode the designer button is collapsed and no code path
        /// in this class enables the open button.
        /// </summary>
        private MonitorMode m_mode;
        /// <summary>
        /// Set true by Run's dispatcher callback. It goes false when LoadScript runs, when a stop
        /// completes, or when the workflow completes or terminates. The EnabledState setter reads
        /// it so Run is not re-enabled mid-execution.
        /// </summary>
        private bool m_isExecuting;
        /// <summary>
        /// Set by Stop and cleared when the stop worker completes or a new run begins. Outside its
        /// public getter, nothing in this class reads it.
        /// </summary>
        private bool m_isStopInitiated;
        private ServiceControlScript script;
        /// <summary>
        /// Identity returned by serviceControl.LoadScript on the run worker thread. Stop passes it
        /// to StopScript, so it must come from the latest Run.
        /// </summary>
        private Identity m_scriptIdentity;
        /// <summary>
        /// Parent folder of the last file that loaded successfully. It starts as an empty string.
        /// </summary>
        private string lastDirectory;

        #endregion

        #region Public constructors.

        /// <summary>
        /// Constructor
        /// </summary>
        public MonitorControl(IServiceControl serviceControl, IServiceProviderManager serviceProviderManager)
            : this(serviceControl, serviceProviderManager, MonitorMode.Default)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MonitorControl(IServiceControl serviceControl, IServiceProviderManager serviceProviderManager, MonitorMode mode)
        {
            this.serviceControl = serviceControl;

            // Creates the named XAML elements (rows, tab, buttons, status view) that the following
            // lines use, so it must come before them.
            InitializeComponent();

            // Created in every mode, but added to the visual tree only in Default mode.
            this.m_serviceProviderSummaryView = new ServiceExecutionSummaryView(serviceProviderManager);

            // This binding has no explicit source, so once it is applied below, its MaxHeight path
            // resolves against the summary view's DataContext.
            var bind = new System.Windows.Data.Binding("MaxHeight");

            this.Mode = mode;
            if (this.Mode == MonitorMode.Default)
            {
                this.m_tabItemSummary.Children.Add(this.m_serviceProviderSummaryView);
                // Points the status view at the entries of the first summary collection so both
                // views show the same rows. Index 0 requires the summary model to hold at least
                // one collection.
                this.m_serviceProviderStatusView.Model.SetSummaryCollection(this.m_serviceProviderSummaryView.Model.ServiceExecutionSummary[0].Entries);
            }
            else
            {
                // Outside Default mode no summary tab is added. The status row is star-sized
                // instead, so it fills the remaining height.
                this.m_statusRow.Height = new GridLength(1, GridUnitType.Star);
                if (this.Mode == MonitorMode.DesignMode)
                {
                    this.m_designerButton.Visibility = Visibility.Collapsed;
                }
            }

            System.Windows.Data.BindingOperations.SetBinding(this.m_serviceProviderSummaryView, 
                FrameworkElement.HeightProperty, bind);
            // Dispatcher.CurrentDispatcher captures the dispatcher of the thread running the
            // constructor, and queued tracking updates are tied to it.
            this.m_ctxtSwitch = new ContextSwitchQueue(Dispatcher.CurrentDispatcher);

            this.LastDirectory = string.Empty;

            // Default helper; the public property lets callers replace it after construction.
            OpenSaveDialogHelper = new OpenSaveDialogHelper();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MonitorControl(IServiceControl serviceControl, IServiceProviderManager serviceProviderManager, MonitorMode mode, ServiceControlScript script)
            : this(serviceControl, serviceProviderManager, mode)
        {
            // Runs after the full constructor chain, so the named controls exist before LoadScript
            // posts its toolbar update.
            this.LoadScript(script);
        }

        #endregion

        #region IServiceControlTracker Members
        
        /// <summary>
        /// Gets or sets whether service control toolbar buttons is enabled.
        /// </summary>
        public bool EnabledState
        {
            get { return this.m_runButton.IsEnabled; }

            // Enabling is conditional. While executing, nothing changes. Otherwise Run is enabled
            // only when a script is loaded, and Open only outside DesignMode. Disabling always
            // turns off Run and Open. Stop and designer buttons are never touched here. The getter
            // reports only the Run button.
            set
            {
                bool state = value;
                if (state)
                {
                    if (!this.IsExecuting)
                    {
                        if (this.Script != null)
                        {
                            this.m_runButton.IsEnabled = true;
                        }
                        if (this.Mode != MonitorMode.DesignMode) this.m_openButton.IsEnabled = true;
                    }
                }
                else
                {
                    this.m_runButton.IsEnabled = false;
                    this.m_openButton.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Occurs when the size of the monitor control changes and needs
        /// to inform the parent of the new height.
        /// </summary>
        public event EventHandler MonitorControlSizeChanged;

        /// <summary>
        /// Occurs when the user wants to load the ServiceProvider Designer.
        /// </summary>
        public event EventHandler ShowDesigner;

        /// <summary>
        /// Loads the script into view.
        /// </summary>
        /// <param name="script">The script to be loaded.</param>
        public void LoadScript(ServiceControlScript script)
        {
            // Assigned on the calling thread, which is the open worker thread when the script
            // comes from a file. The control updates below are posted to the dispatcher instead.
            this.Script = script;
            var workflow = script.Workflow;

            // BeginInvoke returns at once. The queued action reads this.Script when it runs, not
            // when it is posted.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                this.m_scriptName.Text = this.Script.Name;
                this.Cursor = Cursors.Arrow;
                this.IsExecuting = false;
                this.SetToolbarState(ToolbarState.Load);
            }));
        }

        /// <summary>
        /// Starts the running service provider script.
        /// </summary>
        public void Run()
        {
            this.Cursor = Cursors.Wait;

            // Validate the script before running it.
            var errors = serviceControl.ValidateScript(this.Script, true);

            // If there are validation errors then we display a dialog to show the errors.
            if (errors.Count > 0)
            {
                // Restores the cursor before the modal dialog. Returning here leaves the toolbar
                // and IsExecuting unchanged, so the user can fix the script and try again.
                this.Cursor = Cursors.Arrow;
                var title = Properties.Resources.ScriptRunFailureTitle;
                var message = Properties.Resources.ScriptRunFailureText;
                ValidationErrorDialog.ShowValidationErrors(title, message, errors);
                return;
            }

            var worker = new BackgroundWorker();
            // Loading and starting run off the UI thread. ScriptIdentity is assigned on this
            // worker before StartScript uses it.
            worker.DoWork += (obj, arg) =>
            {
                this.ScriptIdentity = serviceControl.LoadScript(this.Script);

                serviceControl.StartScript(this.ScriptIdentity, null, this);
            };

            var state = ToolbarState.Run;
            // Posting to the dispatcher is asynchronous, so this code does not fix whether the
            // toolbar switch or the worker's start comes first.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                this.SetToolbarState(state);
                this.Cursor = Cursors.Arrow;
                this.IsExecuting = true;
                this.IsStopInitiated = false;
            }));

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Stops the running service provider script.
        /// </summary>
        public void Stop()
        {
            // Disabled at once on the calling thread, so a second click cannot queue another stop
            // while the worker runs.
            this.m_stopButton.IsEnabled = false;
            this.IsStopInitiated = true;

            var worker = new BackgroundWorker();
            worker.DoWork += (object obj, DoWorkEventArgs arg) =>
            {
                this.serviceControl.StopScript(this.ScriptIdentity,
                    ServiceStopCause.User);
            };

            // BackgroundWorker raises RunWorkerCompleted on the synchronization context captured
            // by RunWorkerAsync. When Stop is called from the UI thread, these lines can therefore
            // touch the buttons directly.
            worker.RunWorkerCompleted += (object sender, RunWorkerCompletedEventArgs args) =>
            {
                this.IsExecuting = false;
                this.IsStopInitiated = false;
                this.SetToolbarState(ToolbarState.Stop);
            };

            worker.RunWorkerAsync();
        }

        public bool IsExecuting
        {
            get { return m_isExecuting; }
            private set
            {
                this.m_isExecuting = value;
            }
        }

        public bool IsStopInitiated
        {
            get { return this.m_isStopInitiated; }
            private set { this.m_isStopInitiated = value; }
        }

        #endregion

        #region ITrackingService Members

        /// <summary>
        /// Called when an activity changes.
        /// </summary>
        public void OnActivityChanged(ActivityTrackingRecord activityRecord)
        {
            // The summary view is updated before the status view, and both run on the queue's
            // dispatcher, not on the caller's thread.
            this.m_ctxtSwitch.Put(() =>
            {
                this.m_serviceProviderSummaryView.OnActivityChanged(activityRecord);
                this.m_serviceProviderStatusView.OnActivityChanged(activityRecord);
            });
        }

        /// <summary>
        /// Called when a user tracking message is recorded
        /// </summary>
        public void OnUserChanged(UserTrackingRecord userRecord)
        {
            // User records that carry an ActivityTrackingRecord as UserData are treated as
            // activity changes. For example, such a record goes through OnActivityChanged, while a
            // record with string data reaches both views' OnUserChanged.
            var activityRecord = userRecord.UserData as ActivityTrackingRecord;
            if (activityRecord == null)
            {
                this.m_ctxtSwitch.Put(() =>
                {
                    this.m_serviceProviderSummaryView.OnUserChanged(userRecord);
                    this.m_serviceProviderStatusView.OnUserChanged(userRecord);
                });
            }
            else
            {
                this.OnActivityChanged(activityRecord);
            }
        }

        /// <summary>
        /// Called when a workflow event occurs.
        /// </summary>
        public void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord)
        {
            this.m_ctxtSwitch.Put(() =>
            {
                this.m_serviceProviderSummaryView.OnWorkflowChanged(workflowRecord);
                this.m_serviceProviderStatusView.OnWorkflowChanged(workflowRecord);
                // Re-links the status view to summary collection 0 after every workflow record.
                // Outside Default mode the constructor never links it, so this is the first place
                // the link is made.
                this.m_serviceProviderStatusView.Model.SetSummaryCollection(this.m_serviceProviderSummaryView.Model.ServiceExecutionSummary[0].Entries);

                // Only Completed or Terminated ends execution and restores the Stop toolbar state.
                // Any other workflow event leaves the Run state in place.
                if (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Completed
                    || workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Terminated)
                {
                    this.IsExecuting = false;
                    this.SetToolbarState(ToolbarState.Stop);
                }
            });
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the system resources.
        /// </summary>
        /// <param name="disposing">true to release managed resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            // Called with false, this does nothing.
            if (disposing)
            {
                GC.Collect();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose managed resources.
        /// </summary>
        public void Dispose()
        {
            // Standard dispose pattern: release through Dispose(true), then tell the GC no
            // finalization is needed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        #endregion
        
        #region Private EventHandling methods

        /// <summary>
        /// Handles the <see cref="Button.Click" /> event of the openButton.
        /// Opens a service control script from file.
        /// </summary>
        private void OnOpenButtonClick(object sender, RoutedEventArgs e)
        {
            string fileName;
            // OpenDialog returns false when no file is chosen, and then nothing changes.
            if (this.OpenSaveDialogHelper.OpenDialog(out fileName))
            {                
                this.Cursor = Cursors.Wait;
                // The Open state disables Run, Open and Stop but leaves the designer button as it
                // was while the file loads.
                this.SetToolbarState(ToolbarState.Open);
                var worker = new BackgroundWorker();
                worker.DoWork += (obj, arg) =>
                {
                    // Each open gets a fresh script from the backend, so a failed load leaves the
                    // previously loaded Script field in place.
                    var script = serviceControl.CreateScript();
                    try
                    {
                        // A false result means the file was rejected without an exception. Both
                        // this case and the two caught exception types end in a message box and
                        // the Default toolbar.
                        if (script.Load(fileName))
                        {
                            // Only a successful load records the folder. For example,
                            // "C:\Scripts\a.xoml" stores "C:\Scripts".
                            DirectoryInfo dirInfo = Directory.GetParent(fileName);
                            this.LastDirectory = dirInfo.FullName;
                            this.LoadScript(script);
                        }
                        else
                        {
                            // An empty exception text means nothing is written to the trace; only
                            // the message box appears.
                            this.ShowMessageBoxAndRestoreCursor(Properties.Resources.ScriptNotCorrectFormat, string.Empty);
                        }
                    }
                    catch (WorkflowValidationFailedException valEx)
                    {
                        this.ShowMessageBoxAndRestoreCursor(Properties.Resources.FailedSchemaValidation, valEx.ToString());
                    }
                    catch (WorkflowMarkupSerializationException dataEx)
                    {
                        this.ShowMessageBoxAndRestoreCursor(Properties.Resources.ScriptNotCorrectFormat, dataEx.ToString());
                    }
                };
                worker.RunWorkerAsync();
            }
        }

        private void ShowMessageBoxAndRestoreCursor(string messageBoxText, string exceptionText)
        {
            // Invoke is synchronous, so the open worker blocks until the user closes the message
            // box.
            this.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
            {
                if (!string.IsNullOrEmpty(exceptionText))
                {
                    Tracer.Write(TraceCategory.AppDefined1, TraceEventType.Error,
                        Properties.Resources.ErrorMessagePopup, exceptionText);
                }
                MessageBox.Show(messageBoxText,
                Properties.Resources.DialogTitle, MessageBoxButton.OK, MessageBoxImage.Hand,
                MessageBoxResult.OK, MessageBoxOptions.None);
                this.Cursor = Cursors.Arrow;
                // Default disables Run even if an earlier script is still loaded, so only Open
                // stays enabled, and only outside DesignMode.
                this.SetToolbarState(ToolbarState.Default);
            }));
        }

        /// <summary>
        /// Handles the <see cref="Button.Click" /> event of the runButton.
        /// </summary>
        private void OnRunButtonClick(object sender, RoutedEventArgs e)
        {
            this.Run();
        }

        /// <summary>
        /// Handles the <see cref="Button.Click" /> event of the stopButton.
        /// </summary>
        private void OnStopButtonClick(object sender, RoutedEventArgs e)
        {
            this.Stop();
        }

        /// <summary>
        /// Handles the <see cref="Button.Click" /> event of the designerButton.
        /// </summary>
        private void OnLoadDesignerButtonClick(object sender, RoutedEventArgs e)
        {
            // Raised with null event args.
            this.ShowDesigner(this, null);
        }

        /// <summary>
        /// Does nothing unless someone subscribes. The row is auto-sized, and the reported height
        /// is the toolbar row plus the status row.
        /// </summary>
        private void OnExpand(object sender, RoutedEventArgs e)
        {
            if (this.MonitorControlSizeChanged != null)
            {
                this.m_statusRow.Height = new GridLength(1, GridUnitType.Auto);
                // ActualHeight is read in the same call that changes the row height, so both
                // values come from the last completed layout pass.
                double height = this.m_toolbarRow.ActualHeight + m_statusRow.ActualHeight;
                this.MonitorControlSizeChanged(this, new MonitorControlHeightEventArgs(height));
            }
        }

        /// <summary>
        /// Returns the status row to star sizing and reports the combined height, the same way
        /// OnExpand does.
        /// </summary>
        private void OnCollapse(object sender, RoutedEventArgs e)
        {
            if (this.MonitorControlSizeChanged != null)
            {
                this.m_statusRow.Height = new GridLength(1, GridUnitType.Star );
                double height = this.m_toolbarRow.ActualHeight + m_statusRow.ActualHeight;
                this.MonitorControlSizeChanged(this, new MonitorControlHeightEventArgs(height));
            }
        }

        #endregion

        #region Public properties.
        
        /// <summary>
        /// Gets or sets the open save dialog helper.
        /// </summary>
        /// <value>The open save dialog helper.</value>
        public IOpenSaveDialogHelper OpenSaveDialogHelper { get; set; }

        #endregion

        #region Private methods.

        /// <summary>
        /// Run leaves only Stop enabled. Stop and Load give the same result: Run and designer on,
        /// Stop off, and Open on outside DesignMode. Open turns off Run, Open and Stop. Default
        /// leaves only Open on, outside DesignMode. Callers in this class reach it from click
        /// handlers, dispatcher callbacks, the context switch queue or RunWorkerCompleted, because
        /// it touches controls.
        /// </summary>
        private void SetToolbarState(ToolbarState state)
        {
            switch (state)
            {
                case ToolbarState.Run:
                    this.m_runButton.IsEnabled = false;
                    this.m_openButton.IsEnabled = false;
                    this.m_stopButton.IsEnabled = true;
                    this.m_designerButton.IsEnabled = false;
                    break;
                case ToolbarState.Stop:
                    this.m_runButton.IsEnabled = true;
                    this.m_stopButton.IsEnabled = false;
                    if (this.Mode != MonitorMode.DesignMode) this.m_openButton.IsEnabled = true;
                    this.m_designerButton.IsEnabled = true;
                    break;
                case ToolbarState.Load:
                    this.m_runButton.IsEnabled = true;
                    this.m_stopButton.IsEnabled = false;
                    if (this.Mode != MonitorMode.DesignMode) this.m_openButton.IsEnabled = true;
                    this.m_designerButton.IsEnabled = true;
                    break;
                case ToolbarState.Open:
                    this.m_runButton.IsEnabled = false;
                    this.m_openButton.IsEnabled = false;
                    this.m_stopButton.IsEnabled = false;
                    break;
                case ToolbarState.Default:
                    this.m_runButton.IsEnabled = false;
                    this.m_stopButton.IsEnabled = false;
                    if (this.Mode != MonitorMode.DesignMode) this.m_openButton.IsEnabled = true;
                    this.m_designerButton.IsEnabled = false;
                    break;
            }
        }

        #endregion

        #region Private properties.

        private MonitorMode Mode
        {
            get { return this.m_mode; }
            set { this.m_mode = value; }
        }

        /// <summary>
        /// Null until LoadScript runs. The EnabledState setter checks it before enabling Run.
        /// </summary>
        private ServiceControlScript Script
        {
            get
            {
                return this.script;
            }

            set
            {
                this.script = value;
            }
        }

        /// <summary>
        /// Written only by the run worker, and read by the stop worker.
        /// </summary>
        private Identity ScriptIdentity
        {
            get
            {
                return this.m_scriptIdentity;
            }

            set
            {
                this.m_scriptIdentity = value;
            }
        }

        private string LastDirectory
        {
            get
            {
                return this.lastDirectory;
            }

            set
            {
                this.lastDirectory = value;
            }
        }

        #endregion

        #region Private types.

        /// <summary>
        /// Each value selects one case in SetToolbarState.
        /// </summary>
        private enum ToolbarState
        {
            Run,
            Stop,
            Load,
            Open,
            Default
        }

        #endregion
    }
}
