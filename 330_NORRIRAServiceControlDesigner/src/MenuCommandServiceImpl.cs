/*
 * Builds and shows the workflow designer's right-click menus and applies the choices made in them.
 * For the selection menu it gathers, in order: label, settings-set and failure-action submenus for
 * service-control activities, filtered designer verbs, then clipboard, expand/collapse and enable
 * commands. For the designer-actions menu it hit-tests the click point, selects the activity found
 * there and lists that activity's validation errors as plain labels. Items either carry a
 * MenuCommand in Tag, which OnMenuClicked invokes, or carry a value that a change handler applies
 * inside a designer transaction. After a commit, the handler marks WorkflowPanel dirty and re-lays
 * out the view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Designer.Properties;
using NORRIRA.ServiceControl.Designer.Views;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using IServiceProvider = System.IServiceProvider;

namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// Implements a menu command service for context sensitive menus.
    /// </summary>
    internal class MenuCommandServiceImpl : MenuCommandService
    {
        /// <summary>
        /// Kept apart from the base class's provider so it can be handed to SettingsHelper; service
        /// lookups in this class go through the base GetService.
        /// </summary>
        private readonly IServiceProvider serviceProvider;
        /// <summary>
        /// Backing field for WorkflowPanel; it may stay null, and every change handler checks for
        /// null before setting IsDirty.
        /// </summary>
        private WorkflowPanel dm;

        /// <summary>
        /// Initializes a new instance of the <see cref="MenuCommandServiceImpl"/> class.
        /// </summary>
        /// <param name="serviceProvider">
        /// The service provider.
        /// </param>
        public MenuCommandServiceImpl(IServiceProvider serviceProvider) 
            : base(serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Gets or sets the workflow panel.
        /// </summary>
        /// <value>
        /// The workflow panel.
        /// </value>
        public WorkflowPanel WorkflowPanel
        {
            get
            {
                return this.dm;
            }

            set
            {
                this.dm = value;
            }
        }

        /// <summary>
        /// Show a shortcut menu at the specified location.
        /// </summary>
        /// <param name="menuID">
        /// Identifies the shortcut menu to show.
        /// </param>
        /// <param name="x">
        /// The horizontal position of the shortcut menu on the screen.
        /// </param>
        /// <param name="y">
        /// The vertical position of the shortcut menu on the screen.
        /// </param>
        public override void ShowContextMenu(CommandID menuID, int x, int y)
        {
            // Any exception while building or showing a menu is traced as a warning and swallowed,
            // so the user just gets no menu; this includes the InvalidOperationException that
            // GetService<T> raises for a missing service.
            try
            {
                // Show context menu.
                if (menuID == WorkflowMenuCommands.SelectionMenu)
                {
                    ISelectionService selectionService = this.GetService<ISelectionService>();
                    WorkflowView view = this.GetService<WorkflowView>();

                    ContextMenuStrip contextMenu = new ContextMenuStrip();

                    // Only service-control activities get the label, settings and failure
                    // submenus; other selections go straight to the verbs and standard commands.
                    if (selectionService.PrimarySelection is ServiceControlActivity)
                    {
                        var providerActivity = selectionService.PrimarySelection as ServiceProviderActivity;
                        if (providerActivity != null)
                        {
                            contextMenu.Items.Add(this.GetLabelMenuItem(providerActivity.DisplayLabel));
                        }

                        var serviceActivity = selectionService.PrimarySelection as ServiceActivity;

                        // The settings submenu is added only for a ServiceActivity whose settings
                        // expose at least one visible property, so activities with nothing to
                        // configure show no empty submenu.
                        if (serviceActivity != null && 
                            SettingsHelper.GetSettings(this.serviceProvider, serviceActivity, false).HasVisibleProperties)
                        {
                            contextMenu.Items.Add(this.GetConfigurationMenu(serviceActivity));
                        }

                        // The cast cannot fail because of the type test above, and the failure
                        // submenu is added for every service-control activity regardless of
                        // subtype.
                        contextMenu.Items.Add(this.GetFailureMenuItem(((ServiceControlActivity)selectionService.PrimarySelection).FailureAction));
                        contextMenu.Items.Add(new ToolStripSeparator());
                    }

                    ToolStripItem[] designerActionItems = this.GetDesignerActionMenuItems();
                    contextMenu.Items.AddRange(designerActionItems);

                    // The separator is added only when at least one verb survived filtering, so
                    // two separators never sit back to back at this point.
                    if (designerActionItems.Length > 0)
                    {
                        contextMenu.Items.Add(new ToolStripSeparator());
                    }

                    // For a selection that is not an Activity this adds nothing, and the menu then
                    // ends with whatever separator came before.
                    ToolStripItem[] selectionItems = this.GetSelectionMenuItems(selectionService.PrimarySelection);
                    contextMenu.Items.AddRange(selectionItems);

                    // The x and y arguments are screen coordinates, so they are converted to the
                    // view's client space before showing the strip relative to the view.
                    contextMenu.Show(view, view.PointToClient(new System.Drawing.Point(x, y)));
                }

                // Show validation errors.
                if (menuID == WorkflowMenuCommands.DesignerActionsMenu)
                {
                    ISelectionService selectionService = this.GetService<ISelectionService>();
                    WorkflowView view = this.GetService<WorkflowView>();
                    IDesignerHost designerHost = this.GetService<IDesignerHost>();

                    ContextMenuStrip contextMenu = new ContextMenuStrip();

                    // Hit-tests the click position, because the designer-actions menu is not tied
                    // to the current selection; when no activity lies under the point, nothing is
                    // shown.
                    Activity selectedActivity = this.TryFindSelectedActivity(x, y, designerHost);
                    if (selectedActivity != null)
                    {
                        // Selects the activity under the cursor so that it becomes the current
                        // selection before its errors are listed.
                        selectionService.SetSelectedComponents(new ArrayList() { selectedActivity });
                        ValidationErrorCollection validationErrors = new ValidationErrorCollection();
                        // The manager is built on the root component's site so that validators can
                        // resolve designer services while they run.
                        ValidationManager validationManager = new ValidationManager(designerHost.RootComponent.Site);
                        // Runs every validator registered for the activity's runtime type and
                        // collects all of their errors into a single list.
                        foreach (Validator v in validationManager.GetValidators(selectedActivity.GetType()))
                        {
                            validationErrors.AddRange(v.Validate(validationManager, selectedActivity));
                        }

                        // A Graphics object from the menu strip measures each message in the
                        // item's own font, so each label is given the width of its full text.
                        using (System.Drawing.Graphics g = contextMenu.CreateGraphics())
                        {
                            foreach (ValidationError err in validationErrors)
                            {
                                ToolStripLabel menuItem = new ToolStripLabel(err.ErrorText);
                                menuItem.Width = (int)g.MeasureString(err.ErrorText, menuItem.Font).Width;
                                // Each label keeps the name of the property that its error refers
                                // to.
                                menuItem.Tag = err.PropertyName;
                                contextMenu.Items.Add(menuItem);
                            }

                            contextMenu.Show(view, view.PointToClient(new System.Drawing.Point(x, y)));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Tracer.Write(TraceCategory.Workflow, TraceEventType.Warning, Resources.WorkflowID, exc);
            }
        }

        /// <summary>
        /// Gets the service.
        /// </summary>
        /// <typeparam name="T">
        /// Service type.
        /// </typeparam>
        /// <returns>
        /// Service instance.
        /// </returns>
        private T GetService<T>()
            where T : class
        {
            // The "as T" cast means that both a missing service and a service of the wrong type
            // end up as null here.
            T serviceObject = this.GetService(typeof(T)) as T;
            if (serviceObject == null)
            {
                // Rather than returning null, the lookup fails with a message naming the requested
                // type, so callers can use the result without a null check.
                string exceptionMessage = string.Format(CultureInfo.InvariantCulture, Resources.UnableToCastService, typeof(T).Name);
                throw new InvalidOperationException(exceptionMessage);
            }

            return serviceObject;
        }

        /// <summary>
        /// Determines whether the mouse is hovering over a Service Control Workflow object.
        /// </summary>
        /// <param name="x">
        /// The x (horizontal) value of the mouse.
        /// </param>
        /// <param name="y">
        /// The y (vertical) value of the mouse.
        /// </param>
        /// <param name="designerHost">
        /// The designer host.
        /// </param>
        /// <returns>
        /// The located activity.
        /// </returns>
        private Activity TryFindSelectedActivity(int x, int y, IDesignerHost designerHost)
        {
            // Stays null when no designer's bounds contain the point.
            Activity selectedActivity = null;
            WorkflowView view = this.GetService(typeof(WorkflowView)) as WorkflowView;

            // Converts the screen point to client coordinates and then adds the scroll offset to
            // reach the logical coordinates that designer Bounds use; for example, a client point
            // (100, 50) with scroll position (0, 200) becomes (100, 250).
            Point point = view.PointToClient(new System.Drawing.Point(x, y));
            point = new Point(point.X + view.ScrollPosition.X, point.Y + view.ScrollPosition.Y);

            // The loop does not stop at the first hit: when several bounds contain the point, such
            // as a composite and one of its children, the last matching component in the
            // container's order is returned.
            foreach (object obj in designerHost.Container.Components)
            {
                IComponent component = obj as IComponent;
                IDesigner designer = designerHost.GetDesigner(component);
                // This assumes every component has an ActivityDesigner; if one does not,
                // activityDesigner is null and reading Bounds throws, which ShowContextMenu's
                // catch then traces.
                ActivityDesigner activityDesigner = designer as ActivityDesigner;
                if (activityDesigner.Bounds.Contains(point.X, point.Y))
                {
                    selectedActivity = component as Activity;
                }
            }

            return selectedActivity;
        }
         
        /// <summary>
        /// Handles a click event on a menu.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The parameter.
        /// </param>
        private void OnMenuClicked(object sender, EventArgs e)
        {   
            ToolStripItem menuItem = sender as ToolStripItem;
            if (menuItem != null)
            {
                // Only items whose Tag holds a MenuCommand do anything here; a click on any other
                // item is ignored.
                if (menuItem.Tag is MenuCommand)
                {
                    (menuItem.Tag as MenuCommand).Invoke();
                }
            }
        }

        /// <summary>
        /// Gets the selection menu items.
        /// </summary>
        /// <param name="selection">
        /// The active selection.
        /// </param>
        /// <returns>
        /// An array of menu items.
        /// </returns>
        private ToolStripItem[] GetSelectionMenuItems(object selection)
        {
            var toolStripItems = new List<ToolStripItem>();
            var selectedActivity = selection as Activity;
            // A null or non-Activity selection yields an empty array, so the menu gets no
            // clipboard or enable entries.
            if (selectedActivity == null)
            {
                return toolStripItems.ToArray();
            }

            // Cut, Copy, Delete and Select All are offered for every activity, and each is routed
            // through OnMenuClicked.
            toolStripItems.Add(new InternalMenuItem(this.FindCommand(StandardCommands.Cut), Resources.Cut, this.OnMenuClicked));
            toolStripItems.Add(new InternalMenuItem(this.FindCommand(StandardCommands.Copy), Resources.Copy, this.OnMenuClicked));

            // Paste is offered only on sequence activities, which can hold pasted children.
            if (selection is SequenceActivity)
            {
                toolStripItems.Add(new InternalMenuItem(this.FindCommand(StandardCommands.Paste), Resources.Paste, this.OnMenuClicked));
            }

            toolStripItems.Add(new InternalMenuItem(this.FindCommand(StandardCommands.Delete), Resources.Delete, this.OnMenuClicked));
            toolStripItems.Add(new InternalMenuItem(this.FindCommand(StandardCommands.SelectAll), Resources.SelectAll, this.OnMenuClicked));

            // Expand and Collapse apply only to composites, which are the only activities with
            // children to show or hide.
            if (selection is CompositeActivity)
            {
                toolStripItems.Add(new ToolStripSeparator());
                toolStripItems.Add(new InternalMenuItem(this.FindCommand(WorkflowMenuCommands.Expand), Resources.Expand, this.OnMenuClicked));
                toolStripItems.Add(new InternalMenuItem(this.FindCommand(WorkflowMenuCommands.Collapse), Resources.Collapse, this.OnMenuClicked));
            }

            toolStripItems.Add(new ToolStripSeparator());

            // The toggle item is bound to the opposite of the current state: an enabled activity
            // gets the Disable command and a checked mark, while a disabled one gets Enable with
            // no mark, so a click always flips the state.
            InternalMenuItem enabledMenu = new InternalMenuItem(
                    selectedActivity.Enabled ? 
                    this.FindCommand(WorkflowMenuCommands.Disable) : 
                    this.FindCommand(WorkflowMenuCommands.Enable), 
                Resources.Enabled, 
                this.OnMenuClicked);
            enabledMenu.Checked = selectedActivity.Enabled;
            toolStripItems.Add(enabledMenu);

            return toolStripItems.ToArray();
        }

        /// <summary>
        /// Handles a menu item click event for a status label.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// Event arguments.
        /// </param>
        private void OnChangeLabel(object sender, EventArgs e)
        {
            // The label change runs inside a designer transaction, so the updates to several
            // activities form one undoable unit.
            ISelectionService service = this.GetService(typeof(ISelectionService)) as ISelectionService;

            DesignerTransaction designerTransaction = null;
            IDesignerHost designerHost = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
            WorkflowView view = (this.GetService(typeof(WorkflowView)) as WorkflowView);
            if (designerHost != null)
            {
                designerTransaction = designerHost.CreateTransaction(Resources.ChangeLabel);
            }

            try
            {
                ToolStripItem item = sender as ToolStripItem;
                if (service != null && item != null)
                {
                    ICollection selectedComponents = service.GetSelectedComponents();
                    // Every selected service-control activity receives the clicked item's text as
                    // its label, not just the primary selection; other component types in the
                    // selection are skipped.
                    foreach (object component in selectedComponents)
                    {
                        if (component is ServiceControlActivity)
                        {
                            var selectedComponent =
                                component as ServiceControlActivity;
                            selectedComponent.DisplayLabel = item.Text;
                        }
                    }
                }

                // The panel is marked dirty only after a successful commit, so without a designer
                // host the labels still change but the panel is not flagged.
                if (designerTransaction != null)
                {
                    designerTransaction.Commit();
                    if (this.WorkflowPanel != null)
                    {
                        this.WorkflowPanel.IsDirty = true;
                    }
                }
            }
            finally
            {
                // Re-layout runs even when applying the change throws, so the view reflects the
                // new label sizes; disposing a transaction that was never committed cancels it.
                view.PerformLayout();
                if (designerTransaction != null)
                {
                    ((IDisposable)designerTransaction).Dispose();
                }
            }
        }

        /// <summary>
        /// Handles a menu item click event for a settings set.
        /// </summary>
        /// <param name="sender">
        /// Sender of the event.
        /// </param>
        /// <param name="e">
        /// Event arguments.
        /// </param>
        private void OnChangeConfiguration(object sender, EventArgs e)
        {
            ISelectionService service = this.GetService(typeof(ISelectionService)) as ISelectionService;

            DesignerTransaction designerTransaction = null;
            IDesignerHost designerHost = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
            WorkflowView view = (this.GetService(typeof(WorkflowView)) as WorkflowView);
            if (designerHost != null)
            {
                // Opens a transaction titled with the workflow-changed resource, so all settings
                // reassignments are undone together.
                designerTransaction = designerHost.CreateTransaction(Resources.WorkflowChanged  );
            }

            try
            {
                ToolStripItem item = sender as ToolStripItem;
                if (service != null && item != null)
                {
                    object primarySelected = service.PrimarySelection;
                    if (primarySelected != null)
                    {
                        // Only components of exactly the same runtime type as the primary
                        // selection are changed; for example, when a plain ServiceActivity and a
                        // subclass of it are both selected and the plain one is primary, the
                        // subclass instance is left alone.
                        var selectedActivities =
                            service.GetSelectedComponents().Cast<object>().Where(
                                obj => obj.GetType() == primarySelected.GetType());
                        foreach (object component in selectedActivities)
                        {
                            if (component is ServiceActivity)
                            {
                                ServiceActivity sa = component as ServiceActivity;
                                // The Tag holds the settings set that GetConfigurationMenu
                                // attached to this item, so the cast matches how the item was
                                // built.
                                sa.ServiceSettingsSet = (IServiceSettingsSet)item.Tag;
                            }
                        }
                    }
                }

                if (designerTransaction != null)
                {
                    designerTransaction.Commit();
                    if (this.WorkflowPanel != null)
                    {
                        this.WorkflowPanel.IsDirty = true;
                    }
                }
            }
            finally
            {
                view.PerformLayout();
                if (designerTransaction != null)
                {
                    ((IDisposable)designerTransaction).Dispose();
                }
            }
        }

        /// <summary>
        /// Handles a menu item click event for a failure action.
        /// </summary>
        /// <param name="sender">
        /// Sender of the event.
        /// </param>
        /// <param name="e">
        /// Event arguments.
        /// </param>
        private void OnChangeFailureHandling(object sender, EventArgs e)
        {
            // Same transaction, commit, dirty-flag and layout pattern as the label handler, here
            // for the failure action.
            ISelectionService service = this.GetService(typeof(ISelectionService)) as ISelectionService;

            DesignerTransaction designerTransaction = null;
            IDesignerHost designerHost = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
            WorkflowView view = (this.GetService(typeof(WorkflowView)) as WorkflowView);
            if (designerHost != null)
            {
                designerTransaction = designerHost.CreateTransaction(Resources.ChangedFailureActionTitle);
            }

            try
            {
                ToolStripItem item = sender as ToolStripItem;
                if (service != null && item != null)
                {
                    ICollection selectedComponents = service.GetSelectedComponents();
                    foreach (object component in selectedComponents)
                    {
                        if (component is ServiceControlActivity)
                        {
                            var selectedComponent = component as ServiceControlActivity;
                            // The same condition object from the item's Tag is assigned to every
                            // selected service-control activity, so they all share one instance.
                            selectedComponent.FailureAction = (ActivityCondition)item.Tag;
                        }
                    }
                }

                if (designerTransaction != null)
                {
                    designerTransaction.Commit();
                    if (this.WorkflowPanel != null)
                    {
                        this.WorkflowPanel.IsDirty = true;
                    }
                }
            }
            finally
            {
                view.PerformLayout();
                if (designerTransaction != null)
                {
                    ((IDisposable)designerTransaction).Dispose();
                }
            }
        }

        /// <summary>
        /// Generates the label menu item.
        /// </summary>
        /// <param name="currentSelectedLabel">The currently selected label for the service activity.</param>
        /// <returns>The special context menu item for selecting service status labels.</returns>
        private ToolStripItem GetLabelMenuItem(string currentSelectedLabel)
        {
            List<ToolStripItem> toolStripItems = new List<ToolStripItem>();
            var labelMenu = new ToolStripMenuItem(Resources.ChangeLabel);
            // When no label manager is available, the submenu is still returned but has no
            // entries.
            var labelManager = (ILiveLabelManager)this.GetService(typeof(ILiveLabelManager));
            if (labelManager != null)
            {
                foreach (NORRIRA.DataModel.Label label in labelManager.Labels)
                {
                    // The item's text doubles as the value that OnChangeLabel writes back, so the
                    // label's content is both what is shown and what is stored.
                    ToolStripMenuItem item = new ToolStripMenuItem(label.Content, null, this.OnChangeLabel);

                    // Matching is by exact string equality, so if several labels have the same
                    // content as the current label, each of them is checked.
                    if (label.Content == currentSelectedLabel)
                    {
                        item.Checked = true;
                    }

                    toolStripItems.Add(item);
                }
            }

            labelMenu.DropDownItems.AddRange(toolStripItems.ToArray());
            return labelMenu;
        }

        /// <summary>
        /// Generates the configuration menu item.
        /// </summary>
        /// <param name="activity">The currently selected activity.</param>
        /// <returns>The special context menu item for selecting service configurations.</returns>
        private ToolStripItem GetConfigurationMenu(ServiceActivity activity)
        {
            var configMenu = new ToolStripMenuItem(Resources.ChangeConfiguration);
            // Each settings set that applies to the activity becomes one item, with the set itself
            // stored in Tag for OnChangeConfiguration.
            List<IServiceSettingsSet> allSettingsSets = SettingsHelper.GetSettingsSets(this.serviceProvider, activity, false);

            foreach (var set in allSettingsSets)
            {
                var item = new ToolStripMenuItem(set.Name, null, this.OnChangeConfiguration);
                item.Tag = set;

                // A null current set leaves every item unchecked; otherwise items are matched by
                // Identity rather than by reference, so an equal set loaded as a separate object
                // is still checked.
                if (activity.ServiceSettingsSet != null)
                {
                    if (set.Identity == activity.ServiceSettingsSet.Identity)
                    {
                        item.Checked = true;
                    }
                }

                configMenu.DropDownItems.Add(item);
            }

            return configMenu;
        }

        /// <summary>
        /// Gets the failure menu item.
        /// </summary>
        /// <param name="currentValue">Current selected value</param>
        /// <returns>The special context menu item for selecting service failure conditions.</returns>
        private ToolStripItem GetFailureMenuItem(ActivityCondition currentValue)
        {
            var failureHandlingMenu = new ToolStripMenuItem(Resources.FailureActionDescription);

            // The fail, continue and retry items are built fresh on every menu build, each with a
            // new condition instance in its Tag that becomes the activity's value when clicked.
            var failAction = new ToolStripMenuItem(
                        NORRIRA.ServiceControl.Properties.Resources.StringFailOnFailDescription, 
                        null, 
                        this.OnChangeFailureHandling);
            failAction.Tag = new FailActivityCondition(NORRIRA.ServiceControl.Properties.Resources.StringFailOnFailDescription);
            // The check mark is decided by runtime type alone, so any existing condition of the
            // same class matches whatever its contents; a null current value would throw here and
            // be caught in ShowContextMenu.
            if (failAction.Tag.GetType() == currentValue.GetType())
            {
                failAction.Checked = true;
            }

            failureHandlingMenu.DropDownItems.Add(failAction);

            var continueAction = new ToolStripMenuItem(
                     NORRIRA.ServiceControl.Properties.Resources.StringContinueOnFailDescription,
                     null,
                     this.OnChangeFailureHandling);
            continueAction.Tag = new ContinueActivityCondition(NORRIRA.ServiceControl.Properties.Resources.StringContinueOnFailDescription);
            if (continueAction.Tag.GetType() == currentValue.GetType())
            {
                continueAction.Checked = true;
            }

            failureHandlingMenu.DropDownItems.Add(continueAction);

            var retryAction = new ToolStripMenuItem(
                     NORRIRA.ServiceControl.Properties.Resources.StringRetryOnFailDescription,
                     null,
                     this.OnChangeFailureHandling);
            // The retry item gets a default-constructed condition, so choosing it replaces the
            // activity's current condition object with a new default one.
            retryAction.Tag = new RetryActivityCondition();
            if (retryAction.Tag.GetType() == currentValue.GetType())
            {
                retryAction.Checked = true;
            }

            failureHandlingMenu.DropDownItems.Add(retryAction);

            return failureHandlingMenu;
        }

        /// <summary>
        /// Gets the designer action menu items.
        /// </summary>
        /// <returns>
        /// The designer action menu items.
        /// </returns>
        private ToolStripItem[] GetDesignerActionMenuItems()
        {
            List<ToolStripItem> toolStripItems = new List<ToolStripItem>();

            // Only verbs whose command ID is a defined DesignerActionCommands value are kept;
            // every other verb is left out of the context menu.
            foreach (DesignerVerb actionMenuItem in this.Verbs)
            {
                if (Enum.IsDefined(typeof(DesignerActionCommands), actionMenuItem.CommandID.ID))
                {
                    toolStripItems.Add(new InternalMenuItem(actionMenuItem, actionMenuItem.Text, this.OnMenuClicked));
                }
            }

            return toolStripItems.ToArray();
        }
    }
}
