/*
 * Hosts a workflow designer with two property grids beside it: one edits the selected activity and
 * the other edits the settings set that activity uses. The constructor builds a DesignSurface,
 * registers the supplied managers and custom services on its designer host, and loads the workflow
 * into a WorkflowPanel. Selection changes on that host drive the grids through OnSelectionChanged
 * and SelectSettings, and property changes on the selected ServiceActivity mark the panel dirty.
 * Keyboard shortcuts either go to WPF application commands or to whichever WinForms TextBox in a
 * grid has the Win32 focus. Grid heights are recomputed from the expander states, after a resize
 * has settled.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using ActivityManager = NORRIRA.Domain.ServiceControl.ActivityManager;
using NORRIRA.ServiceControl.Designer.Services;
using NORRIRA.ServiceControl.Script;
using NORRIRA.Windows.Forms;

namespace NORRIRA.ServiceControl.Designer.Views
{
    /// <summary>
    /// Interaction logic for DesignerView.xaml
    /// </summary>
    public partial class DesignerView : UserControl, IDisposable
    {
        /// <summary>
        /// Activity list shown in activityPanel; it is bound to the same DesignSurface as the
        /// workflow panel.
        /// </summary>
        readonly ActivityView activityView;
        GridControl activityGrid;

        GridControl settingsGrid;
        readonly WorkflowPanel workflowPanel;

        /// <summary>
        /// The single selected ServiceActivity whose PropertyChanged is hooked to
        /// OnConfigurationChanged; it is unhooked before the selection moves on.
        /// </summary>
        ServiceActivity currentActivity;
        /// <summary>
        /// Cached height of an expander header plus 2, taken once by ResizeGrids and reused for
        /// every later layout.
        /// </summary>
        double size;
        /// <summary>
        /// Debounce timer: each SizeChanged restarts it, so ResizeGrids runs once, one second after
        /// the last resize.
        /// </summary>
        readonly DispatcherTimer resizeTimer;
        /// <summary>
        /// Maps Ctrl+key to an action on the focused WinForms TextBox inside a grid host; filled by
        /// InitializeEditCommandPropagation.
        /// </summary>
        readonly Dictionary<Key, Action> editCommandPropagationMap = new Dictionary<Key, Action>();
        readonly IServiceSettingsManager settingsManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerView"/> class.
        /// </summary>
        public DesignerView(string workflowName, global::System.Workflow.ComponentModel.Activity workflow, ActivityManager activityManager, IServiceManager serviceManager, ILiveLabelManager labelManager, IInformationElementManager informationElementManager, IScriptSerializer scriptSerializer, IUnityContainer container)
        {
            InitializeComponent();

            settingsManager = serviceManager.SettingsManager;

            //Setup activity workflow
            DesignSurface = new DesignSurface();
            DesignerHost = DesignSurface.GetService(typeof(IDesignerHost)) as IDesignerHost;
            // Each manager is registered on the designer host so that designers and activities can
            // reach it through GetService.
            DesignerHost.AddService(typeof(ActivityManager), activityManager);
            DesignerHost.AddService(typeof(IServiceManager), serviceManager);
            DesignerHost.AddService(typeof(IUnityContainer), container);
            DesignerHost.AddService(typeof(ILiveLabelManager), labelManager);
            DesignerHost.AddService(typeof(IScriptSerializer), scriptSerializer);

            // The menu service is created here but gets its WorkflowPanel only after the panel
            // exists further down.
            var menuService = new MenuCommandServiceImpl(DesignerHost);

            DesignerHost.AddService(typeof(IMenuCommandService), menuService);
            DesignerHost.AddService(typeof(IToolboxService), new ToolboxServiceImpl());
            DesignerHost.AddService(typeof(ITypeProvider), scriptSerializer.GetTypeProvider(DesignerHost));
            // Removing first lets the custom identifier service take the place of any one already
            // registered, since a service type can be added only once.
            DesignerHost.RemoveService(typeof(IIdentifierCreationService));
            DesignerHost.AddService(typeof(IIdentifierCreationService), new IdentifierCreationServiceImpl(DesignerHost));

            // These shared instances receive the managers so that code outside the designer host
            // can reach them too.
            ServiceProviderLabelService.Instance.RegisterLabelManager(labelManager);

            InformationElementService.Instance.RegisterInformationElementManager(informationElementManager);

            ValidationService.Instance.RegisterServiceManager(serviceManager);

            //Ensure script serializer is registered
            ScriptSerializerService.Instance.RegisterSerializer(scriptSerializer);





            // The panel gets the same surface and host, so the services registered above are the
            // ones its designers see.
            workflowPanel = new WorkflowPanel(runtime: false, designSurface: DesignSurface, designerHost: DesignerHost);
            workflowPanel.LoadWorkflow(workflowName, workflow);
            workflowHost.Child = workflowPanel;

            menuService.WorkflowPanel = this.workflowPanel;



            // Shortcuts pressed in the WinForms workflow view are forwarded to WPF commands in
            // OnWorkflowPanelKeyDown.
            workflowPanel.View.KeyDown += OnWorkflowPanelKeyDown;

            activityView = new ActivityView(DesignSurface);

            activityPanel.Children.Add(activityView);

            settingsGrid = new GridControl();
            settingsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            settingsGridHost.Child = settingsGrid;

            activityGrid = new GridControl();
            activityGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            activityGridHost.Child = activityGrid;



            // Both grid hosts send every key press to OnHostKeyDown, which swallows it and
            // redirects only mapped Ctrl shortcuts.
            activityGridHost.KeyDown += OnHostKeyDown;
            settingsGridHost.KeyDown += OnHostKeyDown;

            //We don't allow to modify the whole settings set and we 
            //currently not allowing to set the settings type, so we
            //set properties to readonly after initilization
            settingsGridPanel.IsEnabled = false;
            activityGridPanel.IsEnabled = false;

            //Setup selection listener
            var selectionService = DesignerHost.GetService(typeof (ISelectionService)) as ISelectionService;
            // With no selection service, the grids are never filled from the selection.
            if (selectionService != null)
            {
                selectionService.SelectionChanged += OnSelectionChanged;
            }

            //Setup resizing
            resizeTimer = new DispatcherTimer()
            {
                Interval = TimeSpan.FromMilliseconds(1000),
                IsEnabled = false
            };
            // The tick disables the timer first, so each burst of resizes yields one ResizeGrids
            // call.
            resizeTimer.Tick += (sender, e) =>
            {
                (sender as DispatcherTimer).IsEnabled = false;
                ResizeGrids();
            };

            //Setup key handeling for grids
            //For accessing the text field in our grids, we have to
            //look into the WindowsForms grid control and obtain the
            //control, which currently has the IME focus. We need to
            //do this, because WindowsForms Control.Focused Property
            //We need to call Win32 Api to get this information.

            InitializeEditCommandPropagation();
        }

        #region IDisposable

        /// <summary>
        /// Disposing disposes both WinForms grids and clears the fields that reference them.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                activityGrid.Dispose();
                activityGrid = null;
                settingsGrid.Dispose();
                settingsGrid = null;
                GC.Collect();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion




        /// <summary>
        /// Exposes the panel whose Sequence OnSettingsApply searches for activities sharing a
        /// settings set.
        /// </summary>
        internal WorkflowPanel WorkflowPanel
        {
            get { return workflowPanel; }
        }

        internal System.Windows.Media.Visual GetWorkflowVisual()
        {
            // Returns the host element that contains the panel, not the WinForms panel itself.
            return workflowHost;
        }

        internal void RefreshActivities()
        {
            activityView.TriggerRefresh();
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
            var selectionService = DesignerHost.GetService(typeof(ISelectionService)) as ISelectionService;
            if (selectionService != null)
            {
                var selection = selectionService.GetSelectedComponents();
                // With two or more components selected, both grids are emptied and locked, since
                // no single activity can be edited.
                if (selection.Count > 1)
                {
                    //multiple activities, disable setting's modification
                    activityGridPanel.IsEnabled = false;
                    settingsGridPanel.IsEnabled = false;

                    activityGrid.SelectedObject = null;
                    // Settings are reloaded before the grid is cleared, but only if it was showing
                    // something.
                    if (settingsGrid.SelectedObject != null)
                    {
                        settingsGrid.ReloadSettings();
                    }
                    settingsGrid.SelectedObject = null;
                }
                else
                {
                    //Remove change eventhandler from previous selection
                    if (currentActivity != null)
                    {
                        currentActivity.PropertyChanged -= OnConfigurationChanged;
                    }


                    // Runs once for a single selection and not at all for an empty one.
                    foreach (var selectedObject in selection)
                    {
                        var wfActivity = selectedObject as global::System.Workflow.ComponentModel.Activity;
                        currentActivity = selectedObject as ServiceActivity;
                        if (currentActivity != null)
                        {
                            currentActivity.PropertyChanged += OnConfigurationChanged;
                        }

                        // The raw object goes in first; a workflow Activity is then replaced by
                        // its wrapper from ActivityWrapperFactory, and the grid is enabled.
                        activityGrid.SelectedObject = selectedObject;
                        if (wfActivity != null)
                        {
                            activityGridPanel.IsEnabled = true;
                            activityGrid.SelectedObject = ActivityWrapperFactory.Instance.GetWrapper(wfActivity);
                        }


                        if (settingsGrid.SelectedObject != null)
                        {
                            settingsGrid.ReloadSettings();
                        }
                        // Refreshes the settings grid for the activity now in currentActivity.
                        SelectSettings();
                    }
                }
            }
        }

        private void OnSettingsApply(object sender, EventArgs e)
        {
            // Nothing is propagated unless the grid validates and saves its edits.
            if (settingsGrid.ValidateAndSave())
            {
                var set = settingsGrid.SelectedObject as IServiceSettingsSet;
                var activity = activityGrid.SelectedObject as ServiceActivity;

                //if activity is not null, we have a serviceControlActivity, which supports SettingsSets
                if (activity != null)
                {
                    activity.ServiceSettingsSet = set;

                    var activityCollection = WorkflowPanel.Sequence.Activities;
                    //find activities of the same type to update their settings
                    var activityAssignments =
                        ActivityHelper.GetActivities(activityCollection, a => a.GetType() == activity.GetType());

                    // Every same-type activity that uses a set with the saved set's Identity is
                    // pointed at the saved object. For example, if two activities of type X both
                    // use set G, both end up holding the same G instance.
                    foreach (var a in
                        activityAssignments
                            .OfType<ServiceActivity>()
                            .Where(a => a.ServiceSettingsSet != null && a.ServiceSettingsSet.Identity == set.Identity))
                    {
                        a.ServiceSettingsSet = set;
                    }
                }
                //unwrap 
                activityGrid.SelectedObject = activity;
            }
            // The collection runs whether or not validation passed.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void OnSettingsCancel(object sender, EventArgs e)
        {
            // Cancel restores the grid's settings through ReloadSettings.
            settingsGrid.ReloadSettings();
        }

        DesignSurface DesignSurface { get; set; }

        IDesignerHost DesignerHost { get; set; }

        private void OnWorkflowPanelKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Ctrl combinations are handled. Each one executes the matching WPF
            // ApplicationCommand with the sender as parameter and this view as target.
            if (e.Control)
                switch (e.KeyValue)
                {
                    case (int)System.Windows.Forms.Keys.A:
                        ApplicationCommands.SelectAll.Execute(sender, this);
                        break;
                    // Ctrl+B and Ctrl+W are listed without an action and end up like any unlisted
                    // key.
                    case (int)System.Windows.Forms.Keys.B:
                    case (int)System.Windows.Forms.Keys.W:
                        break;
                    case (int)System.Windows.Forms.Keys.C:
                        ApplicationCommands.Copy.Execute(sender, this);
                        break;
                    case (int)System.Windows.Forms.Keys.N:
                        ApplicationCommands.New.Execute(sender, this);
                        break;
                    case (int)System.Windows.Forms.Keys.O:
                        ApplicationCommands.Open.Execute(sender, this);
                        break;
                    case (int)System.Windows.Forms.Keys.S:
                        ApplicationCommands.Save.Execute(sender, this);
                        break;
                    case (int)System.Windows.Forms.Keys.V:
                        ApplicationCommands.Paste.Execute(sender, this);
                        break;
                    case (int)System.Windows.Forms.Keys.X:
                        ApplicationCommands.Cut.Execute(sender, this);
                        break;
                }
        }

        private void OnHostKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //disable crash inducing events from host
            e.Handled = true;
            Action redirect;
            // Only a Ctrl combination whose key is in the map is redirected; anything else is
            // dropped.
            if (((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control) &&
                editCommandPropagationMap.TryGetValue(e.Key, out redirect))
            {
                redirect();
            }
        }

        private void InitializeEditCommandPropagation()
        {
            // Runs the given action only if the Win32-focused window is a WinForms TextBox;
            // otherwise the shortcut does nothing.
            Action<Action<System.Windows.Forms.TextBox>> withFocusedTextBox = a =>
            {
                var textBox = Win32ApiHelper.GetFocusedControl() as System.Windows.Forms.TextBox;
                if (textBox != null)
                    a(textBox);
            };

            // Select all, copy, cut, paste and undo are mapped to Ctrl+A, C, X, V and Z on the
            // focused TextBox.
            editCommandPropagationMap.Add(Key.A, () => withFocusedTextBox(tb => tb.SelectAll()));
            editCommandPropagationMap.Add(Key.C, () => withFocusedTextBox(tb => tb.Copy()));
            editCommandPropagationMap.Add(Key.X, () => withFocusedTextBox(tb => tb.Cut()));
            editCommandPropagationMap.Add(Key.V, () => withFocusedTextBox(tb => tb.Paste()));
            editCommandPropagationMap.Add(Key.Z, () => withFocusedTextBox(tb => tb.Undo()));
        }

        static class Win32ApiHelper
        {
            [DllImport("User32.dll")]
            internal static extern IntPtr GetFocus();

            /// <summary>
            /// GetFocus returns the focused window handle for the calling thread.
            /// Control.FromHandle turns it into a WinForms control, or gives null if the handle has
            /// none.
            /// </summary>
            internal static System.Windows.Forms.Control GetFocusedControl()
            {
                // Stays null when no window has focus.
                System.Windows.Forms.Control control = null;
                // get handle of currently focused control
                IntPtr focusedHandle = GetFocus();
                // get .NET control for this handle
                if (focusedHandle != IntPtr.Zero)
                    // focused handle belongs to .NET Window
                    control = System.Windows.Forms.Control.FromHandle(focusedHandle);
                return control;
            }
        }

        private void OnPropertiesExpanded(object sender, RoutedEventArgs e)
        {
            ResizeGrids();
        }

        private void OnPropertiesCollapsed(object sender, RoutedEventArgs e)
        {
            ResizeGrids();
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Stopping and starting again restarts the interval, so Tick fires only after a full
            // second without further size changes.
            resizeTimer.IsEnabled = true;
            resizeTimer.Stop();
            resizeTimer.Start();
        }

        private void ResizeGrids()
        {
            if (activityExpander != null)
            {
                //This is not very beauty but I didn't get binding via XAML to work
                if (configurationExpander != null)
                {
                    // Skips layout until the outer grid has a height, and before size is cached.
                    if (grid.ActualHeight == 0)
                        return;

                    if (size == 0)
                    {
                        // Measured once and then kept; for example, a 28-pixel expander header
                        // gives size 30.
                        size = activityExpander.ActualHeight + 2;
                    }

                    double expanderSize = size;

                    // With a grid height of 600 and size 30, both expanded gives each panel 600/2
                    // - 30 = 270. Only settings expanded gives the settings panel 600 - 60 = 540.
                    if (activityExpander.IsExpanded && configurationExpander.IsExpanded)
                    {
                        activityGridPanel.Height = grid.ActualHeight / 2 - expanderSize;
                        settingsGridPanel.Height = grid.ActualHeight / 2 - expanderSize;
                    }
                    else if (!activityExpander.IsExpanded && configurationExpander.IsExpanded)
                    {
                        settingsGridPanel.Height = grid.ActualHeight - 2 * expanderSize;
                    }
                    else if (!configurationExpander.IsExpanded && activityExpander.IsExpanded)
                    {
                        // Only the open panel's height is set; the collapsed panel keeps its last
                        // height.
                        activityGridPanel.Height = grid.ActualHeight - 2 * expanderSize;
                    }
                    else
                    {
                        // With both collapsed, the heights are split as in the both-expanded case.
                        activityGridPanel.Height = grid.ActualHeight / 2 - expanderSize;
                        settingsGridPanel.Height = grid.ActualHeight / 2 - expanderSize;
                    }
                }
            }
        }

        private void OnConfigurationChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these five property names mark the workflow dirty, but every change refreshes
            // the settings grid below.
            if (e.PropertyName == "Name" || e.PropertyName == "Path" || e.PropertyName == "CustomActivityName" || e.PropertyName == "CustomResultName" || e.PropertyName == "ServiceSettingsSet")
            {
                workflowPanel.IsDirty = true;
            }
            SelectSettings();
        }

        private void SelectSettings()
        {
            // An activity without a settings type has nothing to edit, so the grid is cleared and
            // locked.
            if (currentActivity == null || currentActivity.SettingsType == null)
            {
                settingsGrid.SelectedObject = null;
                settingsGridPanel.IsEnabled = false;
                return;
            }

            //Get settings based on type
            var settings = settingsManager.GetSettings(currentActivity.SettingsType).FirstOrDefault();

            //No settings needed
            if (settings == null)
            {
                settingsGrid.SelectedObject = null;
                settingsGridPanel.IsEnabled = false;
                return;
            }

            // Settings whose properties are all hidden are treated like having no settings at all.
            if (settings.HasVisibleProperties)
            {
                settingsGrid.SelectedObject = settings;

                if (settings.SettingsParameterSetsIdentities.Any())
                {
                    // An activity with no set takes the set whose Guid matches the grid's current
                    // item, if one exists. Otherwise the grid is moved to the activity's own set
                    // by its Identity and Name.
                    if (currentActivity.ServiceSettingsSet == null)
                    {
                        IServiceSettingsSet set;
                        if (settings.TryGetSet(settingsGrid.SelectedItem.Item1, out set))
                        {
                            currentActivity.ServiceSettingsSet = set;
                        }
                    }
                    else
                    {
                        settingsGrid.SelectedItem = Tuple.Create<Guid, string>(currentActivity.ServiceSettingsSet.Identity, currentActivity.ServiceSettingsSet.Name);
                    }
                }
                // The panel is enabled even when the settings have no parameter sets.
                settingsGridPanel.IsEnabled = true;
            }
            else
            {
                settingsGrid.SelectedObject = null;
                settingsGridPanel.IsEnabled = false;
            }
        }
    }
}
