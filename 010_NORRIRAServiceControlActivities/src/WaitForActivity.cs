/*
 * Defines a workflow activity that stays open until its Trigger condition is met or it is
 * terminated. OnExecute registers a one-second TimerRunnerTask on the activity's queue and returns
 * Executing. For event triggers, it also traces and publishes which providers and events are
 * awaited. OnItemAvailable handles each queue item: a TimeSpan re-evaluates the trigger, and a
 * TerminateCause sets the result. Either outcome can finish the activity, which then disposes the
 * trigger, cleans up the queue and task runner, and closes. Cancel passes the stored
 * TerminateCause to the task runner and waits for that closing path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Security.Principal;
using System.Text;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.Runtime;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceControl;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(EventDrivenActivity), "Resources.EventDriven.png")]
    [ActivityValidator(typeof(WaitForActivityValidator))]
    public class WaitForActivity : UtilityActivity
    {
        public const string TriggerPropertyName = "Trigger";

        /// <summary>
        /// Registering the property with the Metadata option makes it a design-time value in
        /// Windows Workflow Foundation, so Trigger is meant to be set while designing, not changed
        /// at run time.
        /// </summary>
        public static DependencyProperty TriggerProperty = DependencyProperty.Register(TriggerPropertyName, typeof(ActivityCondition), typeof(WaitForActivity), new PropertyMetadata(DependencyPropertyOptions.Metadata));

        [LocalizedDisplayName("StringWaitForTriggerDisplayName", typeof(Properties.Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [LocalizedDescription("StringWaitForTriggerDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(WaitForConditionConverter))]
        [Browsable(true)]
        public ActivityCondition Trigger
        {
            get
            {
                // The getter never returns null. With no stored value, it creates an
                // EventActivityCondition and stores it through the setter, so designer siting and
                // change notification also run for the default condition.
                ActivityCondition condition = (ActivityCondition)this.GetValue(WaitForActivity.TriggerProperty);
                if (condition == null)
                {
                    condition = new EventActivityCondition();
                    this.Trigger = condition;
                }
                return condition;
            }
            set
            {
                base.SetValue(WaitForActivity.TriggerProperty, value);
                if (base.Site != null)
                {
                    // Siting runs before the condition's Site is read for the change service, so
                    // the newly assigned condition is wired into the designer first.
                    this.CreateSite(base.Site);

                    IComponentChangeService service = value.Site.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                    if (service != null)
                    {
                        service.OnComponentChanged(this, null, null, null);
                    }
                }
                base.OnPropertyChanged("Trigger");
            }
        }

        public override sealed void CreateSite(IServiceProvider provider)
        {
            // The Trigger is sited before the activity itself, so the condition joins the same
            // designer site as its owner.
            ActivityConditionSite.CreateSite(base.Site, this.Trigger);

            base.CreateSite(provider);
        }

        #region Overrides

        public override NORRIRA.DataModel.Name DisplayName
        {
            get
            {
                return new NORRIRA.DataModel.Name("Wait For Event");
            }
        }

        public override string DisplayDescription
        {
            get
            {
                // Reading Trigger here can create and store a default EventActivityCondition when
                // none is set.
                return this.Trigger.ToString();
            }
        }

        protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            // The one-second timer on this activity's queue is what produces the repeated checks
            // of the trigger in OnItemAvailable, for every kind of trigger.
            taskRunner.Add(new TimerRunnerTask(queueName, WorkflowEnvironment.WorkflowInstanceId, TimeSpan.FromSeconds(1)));
            taskRunner.Start(queueName);

            EventActivityCondition trigger = this.Trigger as EventActivityCondition;
            if (trigger != null)
            {
                // This first evaluation's result is ignored here; completion is decided only in
                // OnItemAvailable.
                trigger.Evaluate(this, executionContext);

                var serviceProviders = ServiceProviderLabelService.Instance.GetProviderCompoundIdentities(trigger.Labels);
                StringBuilder labels = new StringBuilder();
                foreach (DataModel.Label label in trigger.Labels)
                {
                    // Each label and event is followed by ";", so labels A and B give "A;B;", and
                    // an empty list gives an empty string.
                    labels.Append(label);
                    labels.Append(";");
                }

                StringBuilder events = new StringBuilder();
                foreach (InformationElementIdentity evt in trigger.Events)
                {
                    events.Append(evt);
                    events.Append(";");
                }

                this.Tracer.Write(TraceCategory.ScriptExecution, TraceEventType.Information, Properties.Resources.StringTraceWaitingForEvent, new object[] { labels.ToString(), events.ToString() });

                // The notification carries the provider identities resolved from the trigger's
                // labels, together with its events.
                executionContext.GetService<INotificationBroker>().Publish(new WaitForEventNotification(serviceProviders, trigger.Events));
            }

            // Returning Executing keeps the activity open; it is closed only by OnItemAvailable.
            return ActivityExecutionStatus.Executing;
        }

        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            ActivityExecutionContext executionContext = sender as ActivityExecutionContext;
            if (executionContext == null)
            {
                return;
            }

            WorkflowQueuingService queuingService = executionContext.GetService<WorkflowQueuingService>();
            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
            
            bool isDone = false;
            // A TimeSpan item re-checks the trigger. A false result leaves the activity executing
            // until a later item arrives.
            if (item is TimeSpan)
            {
                if (Trigger.Evaluate(this, executionContext))
                {
                    this.ActivityResult = ServiceControlActivityResult.Succeeded;
                    isDone = true;
                }
            }
            else if (item is TerminateCause)
            {
                // Termination always finishes the activity. A cause not listed here leaves
                // ActivityResult as it was.
                switch ((TerminateCause)item)
                {
                    case TerminateCause.Duration:
                        this.ActivityResult = ServiceControlActivityResult.DurationStopped;
                        break;

                    case TerminateCause.NotSet:
                        this.ActivityResult = ServiceControlActivityResult.None;
                        break;

                    case TerminateCause.ExceptionOccured:
                        this.ActivityResult = ServiceControlActivityResult.Failed;
                        break;

                    default:
                        break;
                }

                isDone = true;
            }

            // Items of any other type are ignored and leave the activity running.
            if (isDone)
            {
                IDisposable disposableTrigger = this.Trigger;
                if (disposableTrigger != null)
                {
                    disposableTrigger.Dispose();
                }

                // The queue and task runner are cleaned up before CloseActivity, so no further
                // timer items are handled after the activity closes.
                ServiceControlActivity.Cleanup(queueEventArgs.QueueName.ToString(), queuingService, taskRunner);
                executionContext.CloseActivity();
            }
        }

        protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();
            if (taskRunner == null)
            {
                // Without a task runner, the timer cannot be stopped, so the activity faults
                // instead of canceling.
                return ActivityExecutionStatus.Faulting;
            }

            TerminateCause cause = TerminateCause.NotSet;
            // A cause stored in UserData under the TerminateCause type key is passed on; otherwise
            // NotSet is used, which OnItemAvailable maps to result None.
            if (this.UserData.Contains(typeof(TerminateCause)))
            {
                cause = (TerminateCause)this.UserData[typeof(TerminateCause)];
            }

            string queueName = this.GetQueueName(WorkflowEnvironment.WorkflowInstanceId);
            taskRunner.Stop(queueName, cause);

            // Canceling leaves the activity open; it is closed in OnItemAvailable, which finishes
            // on any TerminateCause item.
            return ActivityExecutionStatus.Canceling;
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return new ActivityItem<WaitForActivity>(this.DisplayName, Properties.Resources.StringWaitForDescription, filters, categories, labels);
        }

        protected override IEnumerable<string> OnGetCategories()
        {
            return new List<string>
                {
                    Properties.Resources.StringFlowControlCategoryName
                };
        }

        #endregion // Overrides
    }
}
