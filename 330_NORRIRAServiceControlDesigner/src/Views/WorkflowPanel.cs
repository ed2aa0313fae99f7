/*
 * Hosts a workflow designer inside a Windows Forms panel. LoadWorkflow starts loading the design
 * surface and picks a root activity, either from the host's ActivityManager or from the given
 * workflow. It then adds that root to the host container, registers an ActivityInstanceService,
 * sites the conditions and docks the root designer's WorkflowView in the panel. After loading,
 * changes to the root's top-level activity list set IsDirty, which nothing here clears. Save
 * writes the root through the host's IScriptSerializer. Save and CanSelectItems read Sequence, so
 * they need LoadWorkflow to have run first.
 */
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Interop;
using NORRIRA.ServiceControl.ComponentModel;
using ActivityManager = NORRIRA.Domain.ServiceControl.ActivityManager;
using System.ComponentModel;
using System.Windows.Forms;
using Rectangle=System.Windows.Shapes.Rectangle;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceControl.Script;
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using NORRIRA.ServiceControl.Designer.Properties;
using System;
using System.Collections;
using System.Diagnostics;
using ServiceControlScript = NORRIRA.ServiceControl.Script.ServiceControlScript;

namespace NORRIRA.ServiceControl.Designer.Views
{
    public class WorkflowPanel : Panel
    {
        /// <summary>
        /// Set from the constructor's runtime argument. When true, LoadWorkflow adds a
        /// MonitorGlyphProvider to the surface.
        /// </summary>
        private bool m_hasDesignerGlyph = false;
        /// <summary>
        /// The root activity being edited. It stays null until LoadWorkflow assigns it.
        /// </summary>
        private RootActivityBase sequence;
        private bool isDirty;
        private DesignSurface designSurface;
        private IDesignerHost designerHost;

        /// <summary>
        /// Creates a new DesignSurface and takes the IDesignerHost that the surface offers as a
        /// service.
        /// </summary>
        public WorkflowPanel(bool runtime)
        {
            this.m_hasDesignerGlyph = runtime;
            this.DesignSurface = new DesignSurface();
            this.DesignerHost = DesignSurface.GetService(typeof(IDesignerHost)) as IDesignerHost;
        }

        /// <summary>
        /// Lets the caller pass in an existing surface and host instead of creating new ones.
        /// </summary>
        public WorkflowPanel(bool runtime, DesignSurface designSurface, IDesignerHost designerHost)
        {
            this.m_hasDesignerGlyph = runtime;
            this.DesignSurface = designSurface;
            this.DesignerHost = designerHost;
        }

        /// <summary>
        /// Null until the host has a root component whose designer is an IRootDesigner. Otherwise
        /// it is that designer's default view cast to WorkflowView, which is also null if the cast
        /// fails.
        /// </summary>
        public WorkflowView View
        {
            get
            {
                WorkflowView view = null;
                if (this.RootDesigner != null)
                {
                    view = RootDesigner.GetView(ViewTechnology.Default) as WorkflowView;
                }
                return view;
            }
        }

        /// <summary>
        /// Does nothing if there is no IMenuCommandService. Any exception from the command is shown
        /// as a warning message box instead of being thrown to the caller.
        /// </summary>
        public void InvokeStandardCommand(CommandID cmd)
        {
            IMenuCommandService menuCommandService = DesignerHost.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
            if (menuCommandService != null)
            {
                try
                {
                    menuCommandService.GlobalInvoke(cmd);
                }
                catch (Exception)
                {                   
                    MessageBox.Show(Properties.Resources.DesignSurfaceDiedException, Properties.Resources.Warning);
                }
            }
        }

        /// <summary>
        /// True only when something other than the root Sequence is selected, so selecting just the
        /// root workflow counts as no item selected.
        /// </summary>
        public bool ItemSelected
        {
            get
            {
                ISelectionService selectionService = DesignerHost.GetService(typeof(ISelectionService)) as ISelectionService;
                return selectionService != null && selectionService.SelectionCount > 0 && selectionService.PrimarySelection != this.Sequence;
            }
        }

        /// <summary>
        /// Counts only the top-level activities of Sequence.
        /// </summary>
        public bool CanSelectItems
        {
            get
            {
                return this.Sequence.Activities.Count > 0;
            }
        }

        public void LoadWorkflow(string workflowName, Activity workflow)
        {
            Loader loader = new Loader();
            // The surface starts loading with a fresh Loader before any activity is added to the
            // host container.
            DesignSurface.BeginLoad(loader);

            // With no workflow given, the root comes from the ActivityManager service and the
            // header shows the default name. If that service is missing, Sequence stays unset for
            // the steps below.
            if (workflow == null)
            {
                ActivityManager activityManager = DesignerHost.GetService(typeof(ActivityManager)) as ActivityManager;
                if (activityManager != null)
                {
                    RootActivityBase rootActivity = activityManager.RootActivity as RootActivityBase;
                    DesignerHost.Container.Add(rootActivity);

                    Sequence = rootActivity;

                    this.SetWorkflowHeaderText(Properties.Resources.DefaultWorkflowName);
                }
            }
            else
            {
                // The workflow must be a RootActivityBase, because Sequence is read right after
                // this cast to build the header.
                this.Sequence = workflow as RootActivityBase;
                loader.AddActivityToDesigner(workflow);

                this.SetWorkflowHeaderText(ScriptNameFormatter.GetHeaderText(workflowName, this.Sequence.DistributionMode));
            }

            if (DesignerHost != null)
            {
                if (DesignerHost.RootComponent != null)
                {
                    DesignerHost.RootComponent.Site.Container.Add(Sequence);

                    // The standard service container rejects a second AddService for the same
                    // type, so LoadWorkflow should run only once per host.
                    DesignerHost.AddService(typeof(ActivityInstanceService), new ActivityInstanceService(Sequence));

                    // Runs after Sequence has been added to a container, so root.Site, which is
                    // passed to each CreateSite, is already set.
                    ReSiteConditions(this.Sequence);

                    if (RootDesigner != null)
                    {
                        // The view fills the panel and takes focus. Its scroll bars are taken out
                        // of the tab order, so Tab moves into the view itself.
                        Controls.Add(View);
                        View.Dock = DockStyle.Fill;
                        View.TabIndex = 1;
                        View.TabStop = true;
                        View.HScrollBar.TabStop = false;
                        View.VScrollBar.TabStop = false;
                        View.Focus();
                    }
                }
            }

            // Only changes to Sequence's own activity list mark the panel dirty. Edits inside
            // nested composite activities do not raise this handler.
            Sequence.Activities.ListChanged += OnSequenceActivityChanged;

            if (DesignSurface != null)
            {
                // Glyphs are added only when the constructor's runtime flag was true and the
                // surface offers IDesignerGlyphProviderService.
                if (m_hasDesignerGlyph)
                {
                    IDesignerGlyphProviderService glyphProvider = DesignSurface.GetService(typeof(IDesignerGlyphProviderService)) as IDesignerGlyphProviderService;
                    if (glyphProvider != null)
                    {
                        glyphProvider.AddGlyphProvider(new MonitorGlyphProvider());
                    }
                }
            }
        }

        public void Save(string fileName)
        {
            // Keeps Sequence's current distribution mode and passes an empty description, which
            // leaves the stored description unchanged.
            this.Save(fileName, string.Empty, this.Sequence.DistributionMode);
        }

        public void Save(string fileName, string description, bool distributionMode)
        {
            // A null or empty file name makes this a no-op that raises no error.
            if (!string.IsNullOrEmpty(fileName))
            {
                // Only a non-empty description replaces the stored one, and the script is then
                // always given Sequence.Description.
                if (!string.IsNullOrEmpty(description))
                {
                    Sequence.Description = description;
                }

                IScriptSerializer scriptSerializer = DesignerHost.GetService(typeof(IScriptSerializer)) as IScriptSerializer;
                ServiceControlScript script = new ServiceControlScript(scriptSerializer);
                script.AddWorkflow(this.Sequence);
                script.Description = this.Sequence.Description;
                script.Save(fileName, distributionMode);

                // The header changes only after script.Save returns, so if the save throws, the
                // old header stays.
                this.SetWorkflowHeaderText(ScriptNameFormatter.GetHeaderText(fileName, distributionMode));
            }
        }

        public RootActivityBase Sequence { get { return this.sequence; } private set { this.sequence = value; } }

        public bool IsDirty { get { return this.isDirty; } set { this.isDirty = value; } }

        protected override void Dispose(bool disposing)
        {
            if (this.Sequence != null)
            {
                // Unsubscribes so the activity collection stops calling into this panel once it is
                // disposed.
                Sequence.Activities.ListChanged -= OnSequenceActivityChanged;
            }

            base.Dispose(disposing);
        }

        protected DesignSurface DesignSurface { get { return designSurface; } set { designSurface = value; } }

        protected IDesignerHost DesignerHost { get { return designerHost; } set { designerHost = value; } }

        private void OnSequenceActivityChanged(object sender, ActivityCollectionChangeEventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Null when there is no host, the host has no root component, or the root component's
        /// designer is not an IRootDesigner.
        /// </summary>
        private IRootDesigner RootDesigner
        {
            get
            {
                IRootDesigner designer = null;
                if (DesignerHost != null)
                {
                    if (DesignerHost.RootComponent != null)
                    {
                        designer = DesignerHost.GetDesigner(DesignerHost.RootComponent) as IRootDesigner;
                    }
                }
                return designer;
            }
        }

        /// <summary>
        /// Unlike RootDesigner, this needs DesignerHost to be set. It does nothing when the root
        /// component's designer is not a RootDesigner.
        /// </summary>
        private void SetWorkflowHeaderText(string headerText)
        {
            var rootDesigner = DesignerHost.GetDesigner(DesignerHost.RootComponent) as RootDesigner;
            if (rootDesigner != null)
            {
                rootDesigner.HeaderText = headerText;
            }
        }
        private static void ReSiteConditions(RootActivityBase root)
        {
            // conditions need to be sited to be able to add bindings via the property pane
            var activities = GetActivities(root);
            // Every activity in the tree, nested ones included, is wrapped by
            // ActivityWrapperFactory. Only wrappers that implement ICreateSiteActivity get a site
            // under the root's site.
            var siteActivities = from activity in activities
                                 select new { act = activity, wrap = ActivityWrapperFactory.Instance.GetWrapper(activity) } into a
                                 where a.wrap is ICreateSiteActivity
                                 select a.wrap as ICreateSiteActivity;

            foreach (var siteActivity in siteActivities)
            {
                siteActivity.CreateSite(root.Site);
            }
        }

        /// <summary>
        /// Returns every activity below the root at any depth. The root itself is not included.
        /// </summary>
        private static List<Activity> GetActivities(RootActivityBase rootActivityBase)
        {
            List<Activity> result = new List<Activity>();

            RecurseGetActivities(rootActivityBase.Activities, result);

            return result;
        }

        /// <summary>
        /// Depth first, with a composite's children appended before the collection that holds it.
        /// For example, if the root holds A, a composite containing B, followed by C, the result is
        /// B, A, C.
        /// </summary>
        private static void RecurseGetActivities(ActivityCollection activities, List<Activity> result)
        {
            IEnumerable<CompositeActivity> compositeActivities = from activity in activities where activity is CompositeActivity select (activity as CompositeActivity);
            foreach (CompositeActivity activity in compositeActivities)
            {
                RecurseGetActivities(activity.Activities, result);
            }

            // The whole collection is added, composites included, after their children have been
            // added.
            result.AddRange(activities);
        }

    }

   
}
