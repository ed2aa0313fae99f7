/*
 * Base for an activity that stops a long-running service started by a chosen start activity and
 * completes when that service reports its result. Choosing the start activity binds this
 * activity's QueueName to the start activity's QueueName, so at run time both use the same queue.
 * OnExecute subscribes to that queue, asks the task runner to stop it with a completion cause, and
 * waits. OnItemAvailable closes the activity once a completed or stopped ServiceResultEventArgs
 * arrives. MatchingStartType limits which start activities are offered for selection.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;

using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceControl
{
    /// <summary>
    /// The base class of any activity that stops an external infinite process started by activity of a predefined type.
    /// Supports passing the result of a the process being stopped to this activity.
    /// </summary>
    /// <typeparam name="TService">The process to be stopped.</typeparam>
    [ActivityValidator(typeof(StopInfiniteServiceActivityValidator))]
    public abstract class StopInfiniteServiceActivity<TService> : ServiceActivity<TService>, IStopInfiniteActivity
        where TService : IService
    {
        public const string StartInfiniteServiceActivityPropertyName = "StartInfiniteServiceActivity";
        public const string QueueNamePropertyName = "QueueName";

        /// <summary>
        /// Once a start activity is chosen, this property holds an ActivityBind rather than a
        /// literal value.
        /// </summary>
        public static System.Workflow.ComponentModel.DependencyProperty QueueNameProperty = System.Workflow.ComponentModel.DependencyProperty.Register(QueueNamePropertyName, typeof(string), typeof(StopInfiniteServiceActivity<TService>));

        protected StopInfiniteServiceActivity()
        {
            SettingsType = null;
        }

        /// <summary>
        /// The choice is stored through the QueueName binding, not as a value of its own, so this
        /// property is hidden from serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(StartInfiniteServiceActivityConverter))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [LocalizedDescription("StringInfiniteServiceActivityDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringInfiniteServiceActivityDisplayName", typeof(Properties.Resources))]
        public string StartInfiniteServiceActivity
        {
            get
            {
                var binding = GetBinding(QueueNameProperty);
                // Returns the name of the bound activity, or an empty string while no binding
                // exists.
                return binding == null ? string.Empty : binding.Name;
            }
            set
            {
                BindToProperty(value);
            }
        }

        /// <summary>
        /// It is serialized so that the binding to the start activity's queue name survives saving
        /// the workflow.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public string QueueName
        {
            get
            {
                return (string)GetValue(QueueNameProperty);
            }
            set
            {
                SetValue(QueueNameProperty, value);
            }
        }

        /// <summary>
        /// The start activity type whose instances are offered when choosing the activity to stop.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public abstract Type MatchingStartType { get; }

        public override DataModel.Name DisplayName
        {
            get
            {
                return new Name(string.Format(CultureInfo.CurrentCulture, Strings.DisplayNameStopInfiniteServiceBase, base.DisplayName));
            }
        }
        
        protected override ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            // Without a task runner the activity faults instead of subscribing.
            if (taskRunner == null)
            {
                return ActivityExecutionStatus.Faulting;
            }

            var queuingService = executionContext.GetService<WorkflowQueuingService>();
            var queue = queuingService.GetWorkflowQueue(QueueName);
            // The handler is attached before the stop is requested, so it is in place when the
            // result arrives.
            queue.QueueItemAvailable += this.OnItemInQueue;
            taskRunner.Stop(QueueName, TerminateCause.Completion);
            // Executing keeps the activity open until OnItemAvailable closes it.
            return ActivityExecutionStatus.Executing;
        }

        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            // Every item gets the base handling first, and only a final result closes the
            // activity.
            base.OnItemAvailable(sender, queueEventArgs, item);
            
            // Close action after receiving result from running matching infinite action
            var result = item as ServiceResultEventArgs;
            // A result whose status is neither Completed nor a stopped status leaves the activity
            // executing.
            if (result != null && (result.Status == ServiceStatus.Completed || result.Status.IsStopped()))
            {
                var context = sender as ActivityExecutionContext;
                var queuingService = context.GetService<WorkflowQueuingService>();
                var taskRunner = context.GetService<ITaskRunner>();
                // Cleans up the queue whose name GetQueueName derives from the workflow instance
                // id, not the bound QueueName.
                Cleanup(GetQueueName(WorkflowEnvironment.WorkflowInstanceId), queuingService, taskRunner);
                context.CloseActivity();
            }
        }

        private void BindToProperty(string serviceActivity)
        {
            var queueNameBinding = new ActivityBind();
            queueNameBinding.Name = serviceActivity;
            // The Path names the start activity's QueueName property, so the binding resolves to
            // that activity's queue name.
            queueNameBinding.Path = QueueNamePropertyName;

            SetBinding(QueueNameProperty, queueNameBinding);
        }
    }
}
