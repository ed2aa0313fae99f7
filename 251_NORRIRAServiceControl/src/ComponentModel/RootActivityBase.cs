/*
 * Provides a root sequential workflow that hides two of its properties from property grids,
 * validates itself through its own activity validator and returns Enterprise Library results, and
 * sets up two workflow queues when it runs. Items on the terminate queue are rethrown as
 * exceptions, after any terminate cause they carry has been copied to the nested activities. Items
 * on the per-activity queue are passed to TerminateActivityHelper.ShouldTerminate, which can
 * trigger Cancel and cleanup. Cancel stops the ITaskRunner entry under the same queue name.
 * DistributionMode is pushed down to nested ServiceActivity instances both when it is set and when
 * children are added.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    #region References
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.ServiceControl.Conditions;
    using NORRIRA.ServiceControl.Properties;
    using NORRIRA.ServiceControl.Runtime;
    using ValidationResult = Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult;
    using ValidationResults = Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults;
    #endregion
    /// <summary>
    /// Validate reads the ActivityValidatorAttribute back through TypeDescriptor, so this attribute
    /// also picks the validator used there, not only the one the workflow compiler uses.
    /// </summary>
    [ActivityValidator(typeof(RootActivityValidator))]
    [Designer(typeof(RootDesigner), typeof(IRootDesigner))]
    public abstract class RootActivityBase: SequentialWorkflowActivity, ICustomTypeDescriptor, ITerminateActivity, IValidate, ICreateSiteActivity
    {
        /// <summary>
        /// These names serve both for registration in the static constructor and for filtering in
        /// GetProperties, so the registered names and the filter always agree.
        /// </summary>
        public const string TerminateOnConditionPropertyName = "TerminateOnCondition";
        public const string TerminateQueueName = "TerminateQueue";
        public const string DistributionModePropertyName = "DistributionMode";
        /// <summary>
        /// Assigned once in the static constructor below, before any instance can read or write
        /// them.
        /// </summary>
        public static DependencyProperty TerminateOnConditionProperty;
        public static DependencyProperty DistributionModeProperty;
        /// <summary>
        /// Every ICustomTypeDescriptor member passes noCustomTypeDesc as true, so TypeDescriptor
        /// uses the default reflection-based description instead of calling back into these
        /// methods, which would recurse.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
        /// <summary>
        /// Drops TerminateOnCondition and DistributionMode by name, so property grids don't show
        /// them even though TerminateOnCondition is marked Browsable(true). A null filter uses the
        /// unfiltered overload. For example, a type exposing Name, TerminateOnCondition and
        /// DistributionMode yields only Name.
        /// </summary>
        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection props = (attributes == null) ? TypeDescriptor.GetProperties(this, true) : TypeDescriptor.GetProperties(this, attributes, true);
            List<PropertyDescriptor> newProps = new List<PropertyDescriptor>(from PropertyDescriptor pd in props where pd.Name != TerminateOnConditionPropertyName && pd.Name != DistributionModePropertyName select pd);
            return new PropertyDescriptorCollection(newProps.ToArray());
        }
        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }
        /// <summary>
        /// Each descriptor comes from this instance, so this is the owner for all of them.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategoryAttribute("StringServiceControlActivityFailureCategory", typeof(Resources))]
        [LocalizedDisplayNameAttribute("StringTerminateOnConditionDisplayName", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(TerminateActivityConditionConverter))]
        [LocalizedDescriptionAttribute("StringTerminateOnConditionDescription", typeof(Resources))]
        public ActivityCondition TerminateOnCondition
        {
            get
            {
                return (ActivityCondition)GetValue(TerminateOnConditionProperty);
            }
            set
            {
                SetValue(TerminateOnConditionProperty, value);
                // This is for when user changes after being sited.
                if (Site != null)
                {
                    // Only runs when already sited. During construction the site is normally
                    // absent, so the default condition is sited later through CreateSite.
                    CreateSite(Site);
                }
            }
        }
        /// <summary>
        /// Without an ActivityValidatorAttribute, falls back to TerminateActivityValidator. An
        /// unresolvable validator type name makes Type.GetType return null, and the resulting
        /// exception propagates after the finally block disposes the container. Each workflow
        /// validation error becomes a ValidationResult. Its target comes from
        /// UserData[typeof(Validator)] and its key from UserData["Key"], and that key is null when
        /// the entry is not a string.
        /// </summary>
        public virtual ValidationResults Validate(string ruleSet)
        {
            ValidationResults results = new ValidationResults();
            ActivityValidatorAttribute attr = TypeDescriptor.GetAttributes(this)[typeof(ActivityValidatorAttribute)] as ActivityValidatorAttribute;
            ActivityValidator validator;
            // Serves as the service provider only when the activity has no Site, and is disposed
            // in every case.
            ServiceContainer container = new ServiceContainer();
            try
            {
                validator = (attr is not null) ? (Activator.CreateInstance(Type.GetType(attr.ValidatorTypeName)) as ActivityValidator) : new TerminateActivityValidator();
                // The true argument makes the ValidationManager validate child activities too, not
                // just this root.
                IEnumerable<ValidationResult> newResults = from res in validator.Validate(new ValidationManager(this.Site ?? (IServiceProvider)container, true), this)
                                                           select new ValidationResult(res.ErrorText, res.UserData[typeof(Validator)], res.UserData["Key"] as string, string.Empty, null);
                results.AddAllResults(newResults);
            }
            finally
            {
                if (container != null)
                {
                    container.Dispose();
                }
            }
            return results;
        }
        public ValidationResults Validate()
        {
            return Validate(string.Empty);
        }
        /// <summary>
        /// Re-sites whatever condition is current, so the setter and external callers both end up
        /// with the live condition sited.
        /// </summary>
        public void CreateSite(IServiceProvider provider)
        {
            ActivityConditionSite.CreateSite(provider, TerminateOnCondition);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public bool DistributionMode
        {
            get
            {
                return (bool)GetValue(DistributionModeProperty);
            }
            set
            {
                SetValue(DistributionModeProperty, value);
                // Walks composites at every depth, so a ServiceActivity nested inside a sequence
                // or branch gets the value as well.
                RecurseSetMode(Activities, value);
            }
        }
        /// <summary>
        /// Depends only on the instance id, so each workflow instance has one terminate queue, e.g.
        /// "TerminateQueue" followed by the GUID in its default hyphenated form.
        /// </summary>
        internal static string GetTerminateQueueName(Guid workflowInstanceId)
        {
            return string.Format(CultureInfo.InvariantCulture, TerminateQueueName + "{0}{1}", workflowInstanceId, string.Empty);
        }
        /// <summary>
        /// Guarantees TerminateOnCondition is never null after construction by defaulting it to a
        /// NullActivityCondition.
        /// </summary>
        protected RootActivityBase()
        {
            if (TerminateOnCondition is null)
            {
                TerminateOnCondition = new NullActivityCondition(Resources.StringNullActivityConditionDescription);
            }
        }
        /// <summary>
        /// Both queues are created and subscribed before base.Execute starts the child activities.
        /// The false argument makes both queues non-transactional.
        /// </summary>
        protected sealed override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            WorkflowQueuingService queueService = executionContext.GetService<WorkflowQueuingService>();
            // Named by instance id only, matching GetTerminateQueueName, so external code can find
            // it without knowing the activity name.
            WorkflowQueue terminateQueue = queueService.CreateWorkflowQueue(GetTerminateQueueName(WorkflowEnvironment.WorkflowInstanceId), false);
            terminateQueue.QueueItemAvailable += OnExternalTerminate;
            string queueName = GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Information, Resources.StringServiceControlSetupQueue, WorkflowEnvironment.WorkflowInstanceId);
            WorkflowQueue queue = queueService.CreateWorkflowQueue(queueName, false);
            queue.QueueItemAvailable += OnItemInQueue;
            TerminateActivityHelper.SetupTermination(this, executionContext, queueName, WorkflowEnvironment.WorkflowInstanceId);
            ActivityExecutionStatus retValue = base.Execute(executionContext);
            if (retValue != ActivityExecutionStatus.Closed)
            {
                queueService.DeleteWorkflowQueue(queueName);
            }
            return retValue;
        }
        /// <summary>
        /// Without an ITaskRunner service, returns Faulting and skips base.Cancel. The cause
        /// defaults to TerminateCause.User when UserData holds none. The queue name matches the one
        /// built in Execute, so the runner stops the same entry.
        /// </summary>
        protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            ITaskRunner runnerService = executionContext.GetService<ITaskRunner>();
            if (runnerService is null)
            {
                return ActivityExecutionStatus.Faulting;
            }
            TerminateCause cause = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);
            Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Information, Resources.StringServiceControlWorkflowCancel, WorkflowEnvironment.WorkflowInstanceId);
            string queueName = GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            runnerService.Stop(queueName, cause);
            return base.Cancel(executionContext);
        }
        /// <summary>
        /// Combines the helper's prefix, the instance id and this activity's Name. Two roots with
        /// different names in the same instance therefore get distinct queues.
        /// </summary>
        protected string GetQueueName(Guid workflowInstanceId)
        {
            return string.Format(CultureInfo.InvariantCulture, TerminateActivityHelper.QueueName + "{0}{1}", workflowInstanceId, Name);
        }
        /// <summary>
        /// Newly added children, including their nested activities, take the root's current
        /// DistributionMode so they match activities added earlier.
        /// </summary>
        protected override void OnListChanged(ActivityCollectionChangeEventArgs e)
        {
            base.OnListChanged(e);
            RecurseSetMode(e.AddedItems, DistributionMode);
        }
        /// <summary>
        /// The runner entry is removed under the same name as the deleted queue, so the queue and
        /// its task are released together.
        /// </summary>
        protected static void Cleanup(QueueEventArgs e, WorkflowQueuingService queueService, ITaskRunner runnerService)
        {
            queueService.DeleteWorkflowQueue(e.QueueName);
            runnerService.Remove(e.QueueName.ToString());
        }
        /// <summary>
        /// The workflow runtime passes the ActivityExecutionContext as sender. One item is dequeued
        /// per notification. When ShouldTerminate says no, the item is dropped and the queue stays
        /// in place.
        /// </summary>
        private void OnItemInQueue(object sender, QueueEventArgs e)
        {
            ActivityExecutionContext context = sender as ActivityExecutionContext;
            WorkflowQueuingService queueService = context.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queueService.GetWorkflowQueue(e.QueueName);
            ITaskRunner runnerService = context.GetService<ITaskRunner>();
            object theObject = queue.Dequeue();
            if (TerminateActivityHelper.ShouldTerminate(context, theObject))
            {
                Cancel(context);
                Cleanup(e, queueService, runnerService);
            }
        }
        /// <summary>
        /// A TerminateException's cause is copied into the UserData of every activity nested under
        /// the root before rethrowing. Any other Exception is rethrown without setting a cause. A
        /// non-exception item makes the cast throw InvalidCastException instead.
        /// </summary>
        private void OnExternalTerminate(object sender, QueueEventArgs e)
        {
            ActivityExecutionContext context = sender as ActivityExecutionContext;
            WorkflowQueuingService queueService = context.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = queueService.GetWorkflowQueue(e.QueueName);
            object theObject = queue.Dequeue();
            TerminateException ex = theObject as TerminateException;
            if (ex is not null)
            {
                RecurseSetTerminateCause(Activities, ex.Cause);
            }
            string queueName = GetTerminateQueueName(WorkflowEnvironment.WorkflowInstanceId);
            Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Information, Resources.StringServiceControlActivityTerminatedExternalQueue, queueName);
            throw (Exception)theObject;
        }
        private void RecurseSetTerminateCause(IEnumerable<Activity> activities, TerminateCause cause)
        {
            RecurseSetProperty<Activity>(activities, s =>
                                                {
                                                    TerminateActivityHelper.SetCause(s.UserData, cause);
                                                });
        }
        private void RecurseSetMode(IEnumerable<Activity> activities, bool value)
        {
            RecurseSetProperty<ServiceActivity>(activities, s =>
                                                    {
                                                        s.DistributionMode = value;
                                                    });
        }
        /// <summary>
        /// Depth-first and post-order: a composite's children are handled before the composite
        /// itself, and a composite that is also a TActivity gets the handler too. The list passed
        /// in is walked, so the root itself is never visited.
        /// </summary>
        private void RecurseSetProperty<TActivity>(IEnumerable<Activity> activities, Action<TActivity> activityHandler) where TActivity : class
        {
            foreach (Activity activity in activities)
            {
                CompositeActivity parActivity = activity as CompositeActivity;
                if (parActivity is not null)
                {
                    RecurseSetProperty<TActivity>(parActivity.Activities, activityHandler);
                }
                TActivity theActivity = activity as TActivity;
                if (theActivity is not null)
                {
                    activityHandler(theActivity);
                }
            }
        }
        /// <summary>
        /// DistributionMode is registered with the Metadata option, while TerminateOnCondition uses
        /// the default options.
        /// </summary>
        static RootActivityBase()
        {
            TerminateOnConditionProperty = DependencyProperty.Register(TerminateOnConditionPropertyName, typeof(ActivityCondition), typeof(RootActivityBase));
            DistributionModeProperty = DependencyProperty.Register(DistributionModePropertyName, typeof(bool), typeof(RootActivityBase), new PropertyMetadata(DependencyPropertyOptions.Metadata));
        }
    }
}
