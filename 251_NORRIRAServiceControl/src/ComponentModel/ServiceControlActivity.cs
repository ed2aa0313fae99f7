namespace NORRIRA.ServiceControl.ComponentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.Runtime;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.ServiceControl.Conditions;
    using NORRIRA.ServiceControl.Properties;
    using NORRIRA.ServiceControl.Runtime;

    /// <summary>
    /// A configured service control activity.
    /// </summary>
    [ActivityValidator(typeof(ServiceControlActivityValidator))]
    [Designer(typeof(ServiceControlActivityDesigner), typeof(IDesigner))]
    public abstract class ServiceControlActivity : Activity, IValidate, IActivityPresentation, ICustomTypeDescriptor, ITerminateActivity, INotifyPropertyChanged, ICreateSiteActivity
    {
        private PropertyChangedEventHandler propertyChangedDelegate;

        [NonSerialized]
        private ITracer tracer;

        #region Properties

        #region DependencyProperty

        /// <summary>
        /// Identities TerminateOnCondition dependency property.
        /// </summary>
        public const string TerminateOnConditionPropertyName = "TerminateOnCondition";

        /// <summary>
        /// Identities the FailureAction dependency property.
        /// </summary>
        public const string FailureActionPropertyName = "FailureAction";

        /// <summary>
        /// Identities the ActivityResult dependency property.
        /// </summary>
        public const string ActivityResultPropertyName = "ActivityResult";

        /// <summary>
        /// TerminateOnCondition Dependency Property
        /// </summary>
        public static DependencyProperty TerminateOnConditionProperty =
            DependencyProperty.Register(
                TerminateOnConditionPropertyName,
                typeof(ActivityCondition),
                typeof(ServiceControlActivity),
                new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// FailureAction Dependency Property
        /// </summary>
        public static DependencyProperty FailureActionProperty =
            DependencyProperty.Register(
            FailureActionPropertyName,
                typeof(ActivityCondition),
                typeof(ServiceControlActivity),
                new PropertyMetadata(DependencyPropertyOptions.Metadata));

        /// <summary>
        /// ActivityResult Dependency Property
        /// </summary>
        public static DependencyProperty ActivityResultProperty =
            DependencyProperty.Register(
            ActivityResultPropertyName,
                typeof(ServiceControlActivityResult),
                typeof(ServiceControlActivity));
        #endregion

        /// <summary>
        /// Gets or sets the condition evaluated to terminate activity.
        /// </summary>
        /// <value>The terminate on condition.</value>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1822:MarkMembersAsStatic",
            Justification = "Enables code be added later to evaluate the invalidate reason that is then back fed into the BindingList Update")]
        [LocalizedDescription("StringTerminateOnConditionDescription", typeof(Resources))]
        [LocalizedDisplayName("StringTerminateOnConditionDisplayName", typeof(Resources))]
        [LocalizedCategory("StringServiceControlActivityFailureCategory", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [TypeConverter(typeof(TerminateActivityConditionConverter))]
        public ActivityCondition TerminateOnCondition
        {
            get
            {
                return (ActivityCondition)GetValue(TerminateOnConditionProperty);
            }

            set
            {
                SetValue(TerminateOnConditionProperty, value);

                // workaround to Workflow Designer's inability to call Create correctly.
                if (Site != null)
                {
                    CreateSite(Site);
                }
            }
        }

        /// <summary>
        /// Gets or sets what to do when the activity fails.
        /// </summary>
        /// <value>The failure action.</value>
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1822:MarkMembersAsStatic",
            Justification = "Enables code be added later to evaluate the invalidate reason that is then back fed into the BindingList Update")]
        [LocalizedDescription("StringActivityFailureActionDescription", typeof(Resources))]
        [LocalizedDisplayName("StringActivityFailureActionDisplayName", typeof(Resources))]
        [LocalizedCategory("StringServiceControlActivityFailureCategory", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [TypeConverter(typeof(FailureActionConverter))]
        public ActivityCondition FailureAction
        {
            get
            {
                return (ActivityCondition)GetValue(FailureActionProperty);
            }

            set
            {
                SetValue(FailureActionProperty, value);
                OnPropertyChanged(FailureActionPropertyName);
            }
        }

        /// <summary>
        /// Gets or sets the activity result.
        /// </summary>
        /// <value>The activity result.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ServiceControlActivityResult ActivityResult
        {
            get
            {
                return (ServiceControlActivityResult)GetValue(ActivityResultProperty);
            }

            protected set
            {
                SetValue(ActivityResultProperty, value);
            }
        }

        #endregion

        #region Implementation of IValidate

        /// <summary>
        /// Validates the activity with its activity validator.
        /// </summary>
        /// <param name="ruleSet">The rule set.</param>
        /// <returns>The validation results.</returns>
        public virtual ValidationResults Validate(string ruleSet)
        {
            ActivityValidatorAttribute windowsValidatorAttribute = TypeDescriptor.GetAttributes(this)[typeof(ActivityValidatorAttribute)] as ActivityValidatorAttribute;

            ActivityValidator activityValidator;

            if (windowsValidatorAttribute == null)
            {
                activityValidator = new ServiceControlActivityValidator();
            }
            else
            {
                activityValidator = Activator.CreateInstance(Type.GetType(windowsValidatorAttribute.ValidatorTypeName)) as ActivityValidator;
            }

            ValidationErrorCollection rawValidation = ValidationService.Instance.Validate(
                ActivityHelper.GetRootActivity(this),
                this,
                new System.Workflow.ComponentModel.Compiler.Validator[] { activityValidator });

            IEnumerable<ValidationResult> metadataValidation =
                rawValidation.Select(res => new ValidationResult(
                    res.ErrorText, 
                    res.UserData[ExtendedEnterpriseLibraryValidator.UD_SOURCE_PROP], 
                    res.UserData[ExtendedEnterpriseLibraryValidator.UD_SOURCE_TAG] as string, 
                    string.Empty, 
                    null));
            ValidationResults results = new ValidationResults();
            results.AddAllResults(metadataValidation);

            return results;
        }

        /// <summary>
        /// Validates the activity with the default rule set.
        /// </summary>
        /// <returns>The validation results.</returns>
        public ValidationResults Validate()
        {
            return this.Validate(string.Empty);
        }

        #endregion

        #region Implementation of IActivityPresentation

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        [Browsable(false)]
        public virtual Name DisplayName
        {
            get
            {
                return new Name(Name);
            }
        }

        /// <summary>
        /// Gets the display description.
        /// </summary>
        /// <value>The display description.</value>
        [Browsable(false)]
        public virtual string DisplayDescription
        {
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Gets the display label.
        /// </summary>
        /// <value>The display label.</value>
        [Browsable(false)]
        public virtual string DisplayLabel
        {
            get
            {
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>
        /// Creates the activity item.
        /// </summary>
        /// <returns>The activity item.</returns>
        public ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return OnCreateActivityItem(filters, categories, labels);
        }

        /// <summary>
        /// Gets the categories this activity is in.
        /// </summary>
        /// <value>The categories this activity is associated with.</value>
        [Browsable(false)]
        public IEnumerable<string> Categories
        {
            get
            {
                return OnGetCategories();
            }
        }

        #endregion

        #region Implementation of ICustomTypeDescriptor

        /// <summary>
        /// Returns a collection of custom attributes for this instance of a component.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.ComponentModel.AttributeCollection"/> containing the attributes for this object.
        /// </returns>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Returns the class name of this instance of a component.
        /// </summary>
        /// <returns>
        /// The class name of the object, or null if the class does not have a name.
        /// </returns>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Returns the name of this instance of a component.
        /// </summary>
        /// <returns>
        /// The name of the object, or null if the object does not have a name.
        /// </returns>
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Returns a type converter for this instance of a component.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter"/> that is the converter for this object, or null if there is no <see cref="T:System.ComponentModel.TypeConverter"/> for this object.
        /// </returns>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        /// <summary>
        /// Returns the default event for this instance of a component.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.ComponentModel.EventDescriptor"/> that represents the default event for this object, or null if this object does not have events.
        /// </returns>
        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        /// <summary>
        /// Returns the default property for this instance of a component.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptor"/> that represents the default property for this object, or null if this object does not have properties.
        /// </returns>
        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        /// <summary>
        /// Returns an editor of the specified type for this instance of a component.
        /// </summary>
        /// <param name="editorBaseType">A <see cref="T:System.Type"/> that represents the editor for this object.</param>
        /// <returns>
        /// An <see cref="T:System.Object"/> of the specified type that is the editor for this object, or null if the editor cannot be found.
        /// </returns>
        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        /// <summary>
        /// Returns the events for this instance of a component using the specified attribute array as a filter.
        /// </summary>
        /// <param name="attributes">An array of type <see cref="T:System.Attribute"/> that is used as a filter.</param>
        /// <returns>
        /// An <see cref="T:System.ComponentModel.EventDescriptorCollection"/> that represents the filtered events for this component instance.
        /// </returns>
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        /// <summary>
        /// Returns the events for this instance of a component.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.ComponentModel.EventDescriptorCollection"/> that represents the events for this component instance.
        /// </returns>
        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Returns the properties for this instance of a component using the attribute array as a filter.
        /// </summary>
        /// <param name="attributes">An array of type <see cref="T:System.Attribute"/> that is used as a filter.</param>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"/> that represents the filtered properties for this component instance.
        /// </returns>
        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            PropertyDescriptorCollection duds =
                attributes == null ? TypeDescriptor.GetProperties(this, true) : TypeDescriptor.GetProperties(this, attributes, true);

            List<PropertyDescriptor> reals = new List<PropertyDescriptor>();
            IEnumerable<PropertyDescriptor> castSet = 
                duds.
                Cast<PropertyDescriptor>().
                Where(pd => pd.Name != "Parent" && pd.Name != "Site" && pd.Name != "Enabled" && pd.IsBrowsable == true);
            reals.AddRange(castSet);

            return new PropertyDescriptorCollection(reals.ToArray());
        }

        /// <summary>
        /// Returns the properties for this instance of a component.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.PropertyDescriptorCollection"/> that represents the properties for this component instance.
        /// </returns>
        public PropertyDescriptorCollection GetProperties()
        {
            return GetProperties(null);
        }

        /// <summary>
        /// Returns an object that contains the property described by the specified property descriptor.
        /// </summary>
        /// <param name="pd">A <see cref="T:System.ComponentModel.PropertyDescriptor"/> that represents the property whose owner is to be found.</param>
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the owner of the specified property.
        /// </returns>
        public virtual object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        #endregion

        #region Implementation of ICreateSiteActivity

        /// <summary>
        /// Create a site for the activity, meaning a local 'hosting window' for human interaction, if any is required.
        /// </summary>
        /// <param name="provider">The call back services for getting services.</param>
        public virtual void CreateSite(IServiceProvider provider)
        {
            NORRIRA.ServiceControl.Conditions.ActivityConditionSite.CreateSite(provider, this.TerminateOnCondition);
        }

        #endregion

        #region Configuration

        /// <summary>
        /// Constructor
        /// </summary>
        protected ServiceControlActivity()
        {
            this.propertyChangedDelegate = delegate { };

            if (null == TerminateOnCondition)
            {
                this.TerminateOnCondition = new NullActivityCondition(Resources.StringNullActivityConditionDescription);
            }

            if (null == FailureAction)
            {
                this.FailureAction = new ContinueActivityCondition(Resources.StringContinueOnFailDescription);
            }
        }

        #endregion

        #region Implementation of abstract method from Activity

        /// <summary>
        ///  Execute ourselves on the scheduler, then dispose locals when we are done
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        /// <returns></returns>
        protected sealed override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            WorkflowQueuingService queueService = executionContext.GetService<WorkflowQueuingService>();

            string queueName = this.GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            WorkflowQueue queue = queueService.CreateWorkflowQueue(queueName, false);

            Tracer.Write(TraceCategory.WorkflowActivities, TraceEventType.Verbose, Resources.StringConnectQueueHandler);

            queue.QueueItemAvailable += this.OnItemInQueue;

            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();

            // Set up termination activity
            TerminateActivityHelper.SetupTermination(this, executionContext, queueName, WorkflowEnvironment.WorkflowInstanceId);
            this.ActivityResult = ServiceControlActivityResult.None;

            Tracer.Write(TraceCategory.WorkflowActivities, TraceEventType.Verbose, Resources.StringOnExecuteAsyncActivityExecution);
            // do, or die trying
            ActivityExecutionStatus executionStatus = OnExecute(executionContext, taskRunner, queueName);


            Tracer.Write(TraceCategory.WorkflowActivities, TraceEventType.Verbose, Resources.StringPublishTestScheduleReturnDebug);
            if (executionStatus == ActivityExecutionStatus.Closed)
            {
                queueService.DeleteWorkflowQueue(queueName);
            }
            return executionStatus;
        }

        /// <summary>
        /// Contract for executing the activity.
        /// </summary>
        /// <param name="executionContext">The execution context.</param>
        /// <param name="queueName">Name of the queue.</param>
        /// <returns>Execution status</returns>
        protected abstract ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName);

        /// <summary>
        /// Contract for returning how we are to be listed in dashboard service.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The categories.</param>
        /// <param name="labels">The labels.</param>
        /// <returns>The list item.</returns>
        protected abstract ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels);

        /// <summary>
        /// Contract for returning the categories that the activity is assocaited with.
        /// </summary>
        /// <returns>The list of categories.</returns>
        protected abstract IEnumerable<string> OnGetCategories();
        /// <summary>
        /// Handling on queue item availablity.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="queueEventArgs">The <see cref="System.Workflow.ComponentModel.QueueEventArgs"/> instance containing the event data.</param>
        /// <param name="item">The item.</param>
        protected abstract void OnItemAvailable(
            object sender,
            QueueEventArgs queueEventArgs,
            object item);

        /// <summary>
        /// An abstract that performs termination
        /// </summary>
        /// <param name="executionContext">Execution context</param>
        /// <param name="compensationHandler">The delegate that runs when performing termination</param>
        /// <returns>Execution status</returns>
        [SuppressMessage(
            "Microsoft.Design",
            "CA1031:DoNotCatchGeneralExceptionTypes",
            Justification = "Not our problem what the termination handler throws; we can't recover it.")]
        protected ActivityExecutionStatus DoCompensate(ActivityExecutionContext executionContext, Func<ActivityExecutionContext, ITaskRunner, string, ActivityExecutionStatus> compensationHandler)
        {
            WorkflowQueuingService queueService = executionContext.GetService<WorkflowQueuingService>();

            string queueName = this.GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            if (false == queueService.Exists(queueName))
            {
                WorkflowQueue queue = queueService.CreateWorkflowQueue(queueName, false);
                queue.QueueItemAvailable += this.OnItemInQueue;
            }
            else
            {
                queueService.GetWorkflowQueue(queueName).QueueItemAvailable += this.OnItemInQueue;
            }

            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();

            ActivityExecutionStatus returnStatus = ActivityExecutionStatus.Closed;
            try
            {
                returnStatus = compensationHandler(executionContext, taskRunner, queueName);
            }
            catch (Exception ex)
            {
                // no opportunity to recover exceptions here since we already canceling
                Tracer.Write(TraceCategory.Default, TraceEventType.Error, Resources.StringMessageTHrowCompensateException, ex);
            }

            if (returnStatus == ActivityExecutionStatus.Closed)
            {
                queueService.DeleteWorkflowQueue(queueName);
            }

            return returnStatus;
        }

        /// <summary>
        /// Gets the name of the queue that the activity should use for this workflow.
        /// </summary>
        /// <param name="workflowInstanceId">The workflow instance the queue belongs to</param>
        /// <returns>The name of the queue</returns>
        protected string GetQueueName(Guid workflowInstanceId)
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "{0}:{1}:{2}",
                Resources.StringServiceActivityQueueNamePrefix,
                workflowInstanceId,
                this.Name);
        }

        #endregion

        #region Utilility Functions

        /// <summary>
        /// Causes a queue and any running tasks to be cleaned.
        /// </summary>
        /// <param name="queueName">Name of the queue that the activity is using.</param>
        /// <param name="queueService">The queuing service.</param>
        /// <param name="runnerService">The runner service.</param>
        protected static void Cleanup(string queueName, WorkflowQueuingService queueService, ITaskRunner runnerService)
        {
            queueService.DeleteWorkflowQueue(queueName);
            runnerService.Remove(queueName);
        }

        /// <summary>
        /// Called when a property has changed, raising the PropertyChanged event
        /// and marking the component dirty in the designer.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            this.propertyChangedDelegate(this, new PropertyChangedEventArgs(propertyName));

            if (null != this.Site)
            {
                IComponentChangeService svc = this.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (null != svc)
                {
                    svc.OnComponentChanged(this, null, null, null);
                }
            }
        }

        /// <summary>
        /// Handler for available items in the workflow queue.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">Queue arguments</param>
        protected void OnItemInQueue(object sender, QueueEventArgs e)
        {
            ActivityExecutionContext context = (ActivityExecutionContext)sender;
            WorkflowQueuingService service = context.GetService<WorkflowQueuingService>();
            WorkflowQueue queue = service.GetWorkflowQueue(e.QueueName);

            if (queue.Count == 0)
            {
                return;
            }

            // dequeue
            object item = queue.Dequeue();

            // test if we should terminate
            if (TerminateActivityHelper.ShouldTerminate(context, item) == true)
            {
                Cancel(context);
                return;
            }

            // good, continue on our merry way
            // of course there the possibility that something exception thrown, 
            // but we can't recover that which has not been caught - so it follows that we should be allowed to die.
            try
            {
                OnItemAvailable(sender, e, item);
            }
            catch(ServiceExecutionFailureException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceEventType.Verbose, Resources.StringMessagingExceptionHandlingItem, ex);
                throw;
            }
        }

        /// <summary>
        /// Evaluates the failure action.
        /// </summary>
        /// <param name="context">The provider with which to replatform any response.</param>
        /// <returns><c>true</c> if it terminates the workflow, else <c>false</c></returns>
        protected bool EvaluateFailureAction(IServiceProvider context)
        {
            return ClosingDown() || FailureAction.Evaluate(this, context) || ClosingDown();
        }

        #endregion

        #region Diagnostics

        /// <summary>
        /// Gets the tracer.
        /// </summary>
        /// <value>The tracer.</value>
        protected ITracer Tracer
        {
            get
            {
                return (this.tracer = this.tracer ?? new TracerWithContext(TraceCategory.Default, () => this.DisplayLabel));
            }
        }

        #endregion

        #region Implementation

        private bool ClosingDown()
        {
            bool closingDown = true;
            switch (ExecutionStatus)
            {
                case ActivityExecutionStatus.Canceling:
                case ActivityExecutionStatus.Closed:
                case ActivityExecutionStatus.Compensating:
                    closingDown = true;
                    break;


                case ActivityExecutionStatus.Initialized:
                case ActivityExecutionStatus.Executing:
                case ActivityExecutionStatus.Faulting:
                default:
                    closingDown = false;
                    break;
            }

            Tracer.Write(
                "Evaluate ClosingDown ({0}, {1})", 
                ExecutionStatus, 
                closingDown ? "true" : "false");

            return closingDown;
        }

        #endregion

        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedDelegate += value;
            }

            remove
            {
                this.propertyChangedDelegate -= value;
            }
        }

        /// <summary>
        /// Freeing unmanaged and managed objects
        /// </summary>
        /// <param name="disposing">Disposing the Service Control Activity</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                using (TerminateOnCondition as IDisposable)
                {
                }
            }

            // delegate all finalization to our base implementations
            base.Dispose(disposing);
        }

        #endregion
    }
}
