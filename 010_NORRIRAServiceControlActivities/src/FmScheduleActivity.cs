/*
 * Runs an equipment schedule task through an IFmAgentManager service and reports the result to
 * workflow tracking. OnExecute builds an FmScheduleSettings from the activity's properties, wraps
 * it in an FmScheduleRunnerTask and starts it on the task runner under the given queue name. The
 * task's results come back as queue items to OnItemAvailable: a Boolean outcome, a TerminateCause
 * or a ProgressReport. A failed outcome goes to HandleErrors, which may clean up and re-execute.
 * Cancel stops the runner with a cause, and the activity closes only once a final item has been
 * handled.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Configuration;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Net;
    using System.Runtime.Versioning;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Design;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.FleetManager;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceControl.Activities.Enums;
    using NORRIRA.ServiceControl.Activities.Properties;
    using NORRIRA.ServiceControl.Runtime;
    using NORRIRA.ServiceModel.Resources;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    /// <summary>
    /// A workflow activity whose equipment address and provider label come from a bound network
    /// connect activity, and whose schedule, proxy and retry settings are set in the designer.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
    [ActivityValidator(typeof(FmScheduleActivityValidator))]
    public class FmScheduleActivity : UtilityActivity
    {
        #region public constants

        /// <summary>
        /// Property names used for registration and binding. Each must equal its CLR property name,
        /// because the bindings and designer lookups go by name. NetworkConnectActivity has no
        /// dependency property of its own; it is read and written through the EquipmentIpAddress
        /// binding.
        /// </summary>
        public const String NetworkConnectActivityPropertyName = "NetworkConnectActivity";
        public const String EquipmentIpAddressPropertyName = "EquipmentIpAddress";
        public const String ServiceProviderLabelPropertyName = "ServiceProviderLabel";
        public const String ScheduleNamePropertyName = "ScheduleName";
        public const String RecurringPropertyName = "Recurring";
        public const String UseProxyPropertyName = "UseProxy";
        public const String ProxyAddressPropertyName = "ProxyAddress";
        public const String ProxyPortPropertyName = "ProxyPort";
        public const String RetryCountPropertyName = "RetryCount";
        public const String RetryIntervalPropertyName = "RetryInterval";

        #endregion

        #region public fields

        /// <summary>
        /// Dependency properties backing the CLR properties below. They are assigned once in the
        /// static constructor and must be set before any instance reads or writes a value.
        /// </summary>
        public static DependencyProperty EquipmentIpAddressProperty;
        public static DependencyProperty ServiceProviderLabelProperty;
        public static DependencyProperty ScheduleNameProperty;
        public static DependencyProperty RecurringProperty;
        public static DependencyProperty UseProxyProperty;
        public static DependencyProperty ProxyAddressProperty;
        public static DependencyProperty ProxyPortProperty;
        public static DependencyProperty RetryCountProperty;
        public static DependencyProperty RetryIntervalProperty;

        #endregion

        #region constructors

        /// <summary>
        /// Registers each dependency property with its value type. A type here that differs from
        /// the getter's cast would make that getter throw when it reads the value.
        /// </summary>
        static FmScheduleActivity()
        {
            EquipmentIpAddressProperty = DependencyProperty.Register(EquipmentIpAddressPropertyName, typeof(IPAddress), typeof(FmScheduleActivity));
            ServiceProviderLabelProperty = DependencyProperty.Register(ServiceProviderLabelPropertyName, typeof(String), typeof(FmScheduleActivity));
            ScheduleNameProperty = DependencyProperty.Register(ScheduleNamePropertyName, typeof(FmScheduleType), typeof(FmScheduleActivity));
            RecurringProperty = DependencyProperty.Register(RecurringPropertyName, typeof(bool), typeof(FmScheduleActivity));
            UseProxyProperty = DependencyProperty.Register(UseProxyPropertyName, typeof(bool), typeof(FmScheduleActivity));
            ProxyAddressProperty = DependencyProperty.Register(ProxyAddressPropertyName, typeof(NetworkAddress), typeof(FmScheduleActivity));
            ProxyPortProperty = DependencyProperty.Register(ProxyPortPropertyName, typeof(IPPort), typeof(FmScheduleActivity));
            RetryCountProperty = DependencyProperty.Register(RetryCountPropertyName, typeof(int), typeof(FmScheduleActivity));
            RetryIntervalProperty = DependencyProperty.Register(RetryIntervalPropertyName, typeof(TimeSpan), typeof(FmScheduleActivity));
        }

        /// <summary>
        /// Sets the defaults a new instance starts with: no proxy, not recurring, a communication
        /// schedule, an invalid proxy address, an empty port, and 3 retries at 3-second intervals.
        /// </summary>
        public FmScheduleActivity()
        {
            this.UseProxy = false;
            this.Recurring = false;
            this.ScheduleName = FmScheduleType.CommunicationSchedule;
            this.ProxyAddress = NetworkAddress.InvalidValue;
            this.ProxyPort = new IPPort();
            this.RetryCount = 3;
            this.RetryInterval = TimeSpan.FromSeconds(3);
        }


        #endregion

        #region public properties

        /// <summary>
        /// Designer-facing selector for another activity. The value is that activity's name, and
        /// the real data flows through bindings rather than being stored here.
        /// </summary>
        [LocalizedDescription("StringNetworkConnectActivityDescription", typeof(Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("StringNetworkConnectActivityDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [TypeConverter(typeof(NetworkConnectActivityConverter))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
        public String NetworkConnectActivity
        {
            get
            {
                // Reports the name of the activity that EquipmentIpAddress is bound to. It returns
                // an empty string when no binding has been set, so an unconfigured activity shows
                // blank in the property grid.
                var binding = GetBinding(EquipmentIpAddressProperty);
                return binding != null ? binding.Name : string.Empty;
            }

            // Assigning a name such as "connect1" binds both EquipmentIpAddress and
            // ServiceProviderLabel to the same-named properties of connect1.
            set { this.BindToProperty(value); }
        }

        /// <summary>
        /// Hidden from the designer. Its value normally comes through the binding set by
        /// NetworkConnectActivity and is passed to FmScheduleSettings in OnExecute.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress EquipmentIpAddress
        {
            get
            {
                return ((IPAddress)(base.GetValue(EquipmentIpAddressProperty)));
            }
            set
            {
                base.SetValue(EquipmentIpAddressProperty, value);
            }
        }

        /// <summary>
        /// Filled by the same binding. It is the provider label written into every tracking record
        /// this activity emits.
        /// </summary>
        [Browsable(false)]
        [TypeConverter(typeof(ServiceProviderLabelConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public String ServiceProviderLabel
        {
            get
            {
                return ((String)(base.GetValue(ServiceProviderLabelProperty)));
            }
            set
            {
                base.SetValue(ServiceProviderLabelProperty, value);
            }
        }

        /// <summary>
        /// Selects which schedule the runner task applies. It defaults to the communication
        /// schedule.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleScheduleNameDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleScheduleNameDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        public FmScheduleType ScheduleName
        {
            get
            {
                return ((FmScheduleType)(base.GetValue(ScheduleNameProperty)));
            }
            set
            {
                base.SetValue(ScheduleNameProperty, value);
            }
        }

        /// <summary>
        /// Passed unchanged into FmScheduleSettings; this class does not act on it otherwise.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleRecurringDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleRecurringDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        public bool Recurring
        {
            get
            {
                return ((bool)(base.GetValue(RecurringProperty)));
            }
            set
            {
                base.SetValue(RecurringProperty, value);
            }
        }

        /// <summary>
        /// Controls the proxy settings below through their ReadOnlyDependency attributes. It is
        /// also passed to the runner task so that it can decide whether to use ProxyAddressUri and
        /// ProxyPort.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleUseProxyDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleUseProxyDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        public bool UseProxy
        {
            get
            {
                return ((bool)(base.GetValue(UseProxyProperty)));
            }
            set
            {
                base.SetValue(UseProxyProperty, value);
            }
        }

        /// <summary>
        /// Proxy host for the runner task. It reaches FmScheduleSettings only after conversion
        /// through ProxyAddressUri, so an address that cannot be parsed arrives there as null.
        /// </summary>
        [DependencyValidator]
        [ReadOnlyDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleProxyAddressDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleProxyAddressDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [ValidatorComposition(CompositionType.Or)]
        public NetworkAddress ProxyAddress
        {
            get
            {
                return ((NetworkAddress)(base.GetValue(ProxyAddressProperty)));
            }
            set
            {
                base.SetValue(ProxyAddressProperty, value);
            }
        }

        /// <summary>
        /// Proxy port, passed to FmScheduleSettings as is. Like ProxyAddress, its designer state is
        /// tied to UseProxy with the value false.
        /// </summary>
        [DependencyValidator]
        [ReadOnlyDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleProxyPortDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleProxyPortDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [BusinessObjectValidator]
        [ValidatorComposition(CompositionType.Or)]
        public IPPort ProxyPort
        {
            get
            {
                return ((IPPort)(base.GetValue(ProxyPortProperty)));
            }
            set
            {
                base.SetValue(ProxyPortProperty, value);
            }
        }

        /// <summary>
        /// Passed to the runner task's settings. HandleErrors keeps no retry count of its own, so
        /// any limit on attempts depends on how this value is used downstream.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleRetryCountDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleRetryCountDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        [Editor(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public int RetryCount
        {
            get
            {
                return ((int)(base.GetValue(RetryCountProperty)));
            }
            set
            {
                base.SetValue(RetryCountProperty, value);
            }
        }

        /// <summary>
        /// Delay between attempts, handed to the runner task together with RetryCount. The default
        /// is 3 seconds.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("StringFmScheduleRetryIntervalDescription", typeof(Resources))]
        [LocalizedDisplayName("StringFmScheduleRetryIntervalDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedCategory("StringFmScheduleCommonCategory", typeof(Resources))]
        [Editor(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public TimeSpan RetryInterval
        {
            get
            {
                return ((TimeSpan)(base.GetValue(RetryIntervalProperty)));
            }
            set
            {
                base.SetValue(RetryIntervalProperty, value);
            }
        }

        #endregion

        #region public override properties

        /// <summary>
        /// Builds a new Name from the localized resource on each read. It is used as the display
        /// name in tracking records and in the activity item.
        /// </summary>
        public override Name DisplayName
        {
            get
            {
                return (new Name(Resources.StringFmScheduleDisplayName));
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Starts the schedule task and returns Executing, which leaves the activity open until
        /// OnItemAvailable receives a final item. If the agent manager service is missing, it
        /// records an error and closes at once.
        /// </summary>
        protected override ActivityExecutionStatus OnExecute(
            ActivityExecutionContext executionContext,
            ITaskRunner taskRunner,
            String queueName)
        {
            // The agent manager is looked up from the workflow's services. A null result means no
            // manager is registered with the runtime.
            var fmAgentManager = executionContext.GetService<IFmAgentManager>();


            if (fmAgentManager != null)
            {
                // The task is added under queueName before Start is called with that same name.
                // Start therefore finds the task that was just registered.
                taskRunner.Add(
                    new FmScheduleRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, fmAgentManager,
                        new FmScheduleSettings(EquipmentIpAddress, ScheduleName, Recurring,
                            UseProxy, ProxyAddressUri, ProxyPort, RetryCount, RetryInterval)));
                taskRunner.Start(queueName);
            }
            else
            {
                // This error record uses the activity's QualifiedName as its tracking key, unlike
                // the result records elsewhere, which use TrackingKeyResult.
                executionContext.TrackData(
                    this.QualifiedName,
                    new AdditionEventArgs(
                        this.ServiceProviderLabel,
                        DisplayName,
                        executionContext.Activity.Name,
                        AdditionStatus.Error,
                        Resources.StringFmScheduleErrorMessageFmAgentManagerNotRunning));
                // The exception is stored in FailureAction.UserData, but this path returns Closed
                // directly without calling EvaluateFailureAction.
                this.FailureAction.UserData[typeof(Exception)] =
                    new InvalidOperationException("FMAgentManager is not running");
                return ActivityExecutionStatus.Closed;
            }

            // The Started record is written only after the task has been started. The early Closed
            // return skips it.
            executionContext.TrackData(
                StringResourceFinder.ECGenerator.TrackingKeyResult,
                new AdditionEventArgs(
                    this.ServiceProviderLabel,
                    DisplayName,
                    executionContext.Activity.Name,
                    AdditionStatus.Started,
                    String.Format(CultureInfo.InvariantCulture, Resources.StringServiceExecutionStartingMessage)));

            return (ActivityExecutionStatus.Executing);
        }

        /// <summary>
        /// Handles one item that the runner task posts to the activity's queue. A Boolean or
        /// TerminateCause can finish the activity, while a ProgressReport only adds a progress
        /// record. Cleanup and closing happen at the end, and only when completed is set.
        /// </summary>
        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            // The queue event sender is assumed to be the execution context; any other sender
            // makes this cast throw.
            var context = (ActivityExecutionContext)sender;
            var queueingService = context.GetService<WorkflowQueuingService>();
            var taskRunner = context.GetService<TaskRunner>();
            var completed = false;

            // A Boolean item is the task's final outcome, where true means success.
            if (item is Boolean)
            {
                var success = (Boolean)item;
                this.ActivityResult = success ? ServiceControlActivityResult.Succeeded : ServiceControlActivityResult.Failed;
                var status = success ? AdditionStatus.Completed : AdditionStatus.Error;

                // A success record has no description. A failure record carries the localized
                // failure message formatted with the display name.
                var eventDescription = success ?
                    null :
                    String.Format(CultureInfo.InvariantCulture, Resources.StringFmScheduleErrorMessageFailedToCommitSchedule, DisplayName);

                context.TrackData(
                    StringResourceFinder.ECGenerator.TrackingKeyResult,
                    new AdditionEventArgs(
                        this.ServiceProviderLabel,
                        this.DisplayName,
                        context.Activity.Name,
                        status,
                        eventDescription));

                // Success completes at once. On failure, HandleErrors decides: it returns false
                // when it has started a retry, so the activity stays open for the new run's items.
                completed = success ? true : HandleErrors(context, queueingService, taskRunner, queueEventArgs);
            }
            else if (item is TerminateCause)
            {
                var cause = (TerminateCause)item;
                var description = String.Empty;
                // Maps the stop cause to an activity result and its display text. A cause outside
                // the three listed cases leaves ActivityResult unchanged and the description
                // empty, but the activity still completes below.
                switch (cause)
                {
                    case TerminateCause.Event:

                        this.ActivityResult = ServiceControlActivityResult.EventStopped;
                        description = this.ActivityResult.ToDisplayName();
                        break;

                    case TerminateCause.User:

                        this.ActivityResult = ServiceControlActivityResult.UserStopped;
                        description = this.ActivityResult.ToDisplayName();
                        break;

                    case TerminateCause.Duration:

                        this.ActivityResult = ServiceControlActivityResult.DurationStopped;
                        description = this.ActivityResult.ToDisplayName();
                        break;
                }

                this.Tracer.Write(TraceCategory.ProcessOrganizer, TraceEventType.Verbose,
                                  Resources.FmScheduleExceptionalTerminationErrorMessage, cause, description);

                // Records the final result as a service event under the result tracking key. It
                // uses an empty identity and a zero in the position the progress record also fills
                // with zero.
                context.TrackData(
                    StringResourceFinder.ECGenerator.TrackingKeyResult,
                    new ServiceEventArgs(
                        Identity.Empty, new Label(this.ServiceProviderLabel), ServiceIdentity.FmSchedule, 0, this.ActivityResult));

                // Every TerminateCause item ends the activity, whichever branch of the switch was
                // taken.
                completed = true;
            }

            // Checked separately from the branches above and never sets completed. A progress item
            // therefore produces only a progress-key tracking record and leaves the activity
            // executing.
            var progressReport = item as ProgressReport;

            if (progressReport != null)
            {
                var progressReportEventArgs = new ServiceProgressEventArgs(
                    Identity.Empty, new Label(this.ServiceProviderLabel), ServiceIdentity.FmSchedule, 0, progressReport);

                context.TrackData(
                    StringResourceFinder.ECGenerator.TrackingKeyProgress,
                    progressReportEventArgs);
            }

            // Queue and runner task cleanup runs before CloseActivity. Within this class, this is
            // the only place the activity is closed after OnExecute has returned Executing.
            if (completed)
            {
                // Cleanup the queue and runner task.
                Cleanup(queueEventArgs.QueueName.ToString(), queueingService, taskRunner);

                context.CloseActivity();
            }
        }

        /// <summary>
        /// Asks the runner to stop the task and returns Canceling. The activity stays open until
        /// the runner's stop results in a final item for OnItemAvailable.
        /// </summary>
        protected override ActivityExecutionStatus Cancel(
            ActivityExecutionContext executionContext)
        {
            var runner = executionContext.GetService(typeof(TaskRunner)) as TaskRunner;

            // Without a task runner there is nothing to stop, so the activity reports Faulting.
            if (runner == null)
            {
                return (ActivityExecutionStatus.Faulting);
            }

            // The stop cause comes from the activity's UserData. It falls back to User when none
            // has been set, for example on a plain cancellation.
            TerminateCause cause = TerminateActivityHelper.GetCause(this.UserData, TerminateCause.User);

            // The queue name is computed again from the workflow instance id instead of being
            // stored, and Stop is addressed by that name.
            var queueName = GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            runner.Stop(queueName, cause);

            return (ActivityExecutionStatus.Canceling);
        }

        /// <summary>
        /// Builds the toolbox item with the display name and localized description.
        /// </summary>
        protected override ActivityItem OnCreateActivityItem(
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<ActivityItemLabel> labels)
        {
            return (new ActivityItem<FmScheduleActivity>(
                DisplayName,
                Resources.StringFmScheduleDescription,
                filters,
                categories,
                labels));
        }

        /// <summary>
        /// Places the activity in the fleet manager category alone.
        /// </summary>
        protected override IEnumerable<String> OnGetCategories()
        {
            var list = new List<String>();
            list.Add(Resources.StringFleetManagerCategoryName);
            return (list);
        }

        #endregion

        #region private properties

        private Uri ProxyAddressUri
        {
            get
            {
                Uri uri;

                if (Uri.TryCreate(this.ProxyAddress.Address, UriKind.RelativeOrAbsolute, out uri))
                {
                    return (uri);
                }

                // Returned when parsing fails, including for a null address string. A null then
                // reaches FmScheduleSettings in place of a proxy Uri.
                return (null);
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Binds both data properties to the named activity in one step, so the IP address and the
        /// label always come from the same source.
        /// </summary>
        private void BindToProperty(string serviceActivity)
        {
            this.SetBinding(EquipmentIpAddressProperty, new ActivityBind { Name = serviceActivity, Path = "EquipmentIpAddress" });
            this.SetBinding(ServiceProviderLabelProperty, new ActivityBind { Name = serviceActivity, Path = "ServiceProviderLabel" });
        }

        /// <summary>
        /// Handles a failed outcome. It returns true when the activity should complete and false
        /// when it has started a new run. The returned value is exactly the result of
        /// EvaluateFailureAction.
        /// </summary>
        private Boolean HandleErrors(System.Workflow.ComponentModel.ActivityExecutionContext context,
                                         System.Workflow.Runtime.WorkflowQueuingService queueService, TaskRunner runnerService,
                                         System.Workflow.ComponentModel.QueueEventArgs queueEventArgs)
        {
            // A ServiceExecutionFailureException is placed in FailureAction.UserData before
            // EvaluateFailureAction runs, the same slot OnExecute fills when the manager is
            // missing.
            this.FailureAction.UserData[typeof(Exception)] = new ServiceExecutionFailureException();
            // A false result from EvaluateFailureAction is read as a request to retry.
            bool doRetry = !this.EvaluateFailureAction(context);

            if (doRetry)
            {
                this.Tracer.Write(TraceCategory.ProcessOrganizer, TraceEventType.Verbose,
                                  Resources.FmScheduleRetryingActivity);
                // The failed run's queue and runner task are cleaned up first, then Execute starts
                // a new run on the same context. That new run goes through OnExecute and adds a
                // new task.
                Cleanup(queueEventArgs.QueueName.ToString(), queueService, runnerService);
                Execute(context);
            }
            return !doRetry;
        }

        #endregion
    }
}
