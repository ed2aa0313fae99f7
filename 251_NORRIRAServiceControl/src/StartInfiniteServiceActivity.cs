/*
 * Base for an activity that starts a long-running service and completes once enough start or
 * progress events have arrived. OnExecute records the queue name so that a stop activity bound to
 * QueueName can find the same queue later. OnItemAvailable counts start and progress events and
 * passes items to the base handling until minProgressCount is reached; after that it closes the
 * activity and unsubscribes from the queue. Compensation stops any running tasks on the queue
 * before it reports Closed.
 */
using System.Globalization;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using System.ComponentModel;

namespace NORRIRA.ServiceControl
{
    /// <summary>
    /// The base class of any activity that starts an external infinite process.
    /// Infinite processes will continue to execute and syncronously return their results until stopped.
    /// Varifies that an activity of this type has sent out all nessecary data before terminating the process.
    /// Supports compenselation by terminating all remaing activities and returning a closed status.
    /// </summary>
    /// <typeparam name="TService">The process to be started.</typeparam>
    public abstract class StartInfiniteServiceActivity<TService> : ServiceActivity<TService>, ICompensatableActivity
        where TService : IService
    {
        public const string QueueNamePropertyName = "QueueName";

        /// <summary>
        /// It is registered as a dependency property so that stop activities can bind to it through
        /// ActivityBind.
        /// </summary>
        public static DependencyProperty QueueNameProperty = DependencyProperty.Register(QueueNamePropertyName, typeof(string), typeof(StartInfiniteServiceActivity<TService>));

        /// <summary>
        /// Counts the start and progress events received so far; it is only ever incremented.
        /// </summary>
        private int progressCount;
        private readonly int minProgressCount;

        /// <summary>
        /// For example, with 2 the start event goes to the base handling and the next progress
        /// event closes the activity; with 1 the start event itself closes it.
        /// </summary>
        protected StartInfiniteServiceActivity(int minProgressCount)
        {
            this.minProgressCount = minProgressCount;
        }


        /// <summary>
        /// The value is set on each execution, so it is kept out of designer serialization and out
        /// of the grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        public ActivityExecutionStatus Compensate(ActivityExecutionContext executionContext)
        {
            return DoCompensate(executionContext, OnCompensate);
        }

        protected override System.Workflow.ComponentModel.ActivityExecutionStatus OnExecute(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            // The name is stored before the base call so that bound stop activities and the later
            // unsubscribe can use it.
            QueueName = queueName;
            return base.OnExecute(executionContext, taskRunner, queueName);
        }

        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            var context = (ActivityExecutionContext)sender;

            var started = item as ServiceStartedEventArgs;
            var progress = item as ServiceProgressEventArgs;

            if (started != null || progress != null)
            {
                // Count start and progress events
                progressCount++;
            }

            // During compensation every item goes to the base handling, so reaching the count
            // cannot close the activity while it compensates.
            if (ExecutionStatus == ActivityExecutionStatus.Compensating || progressCount < minProgressCount)
            {
                base.OnItemAvailable(sender, queueEventArgs, item);
                return;
            }

            // Track event arguments to workflow persistence store
            if (progress != null)
            {
                // Only a progress event that completes the activity is tracked; a start event that
                // completes it is not.
                context.TrackData("ProgressEventArgs", progress);
            }

            context.CloseActivity();

            var queuingService = context.GetService<WorkflowQueuingService>();
            var queue = queuingService.GetWorkflowQueue(QueueName);
            // Detaching after the close means later items on this queue no longer reach this
            // activity.
            queue.QueueItemAvailable -= this.OnItemInQueue;
        }

        protected ActivityExecutionStatus OnCompensate(ActivityExecutionContext executionContext, ITaskRunner taskRunner, string queueName)
        {
            // A ServiceIdentity of None ends compensation at once without touching the task
            // runner.
            if (this.ServiceIdentity == ServiceIdentity.None)
            {
                return ActivityExecutionStatus.Closed;
            }

            // An idle queue is only cleaned up; a busy one is asked to stop, and the activity
            // stays Compensating.
            if (!taskRunner.HasRunningTasks(queueName))
            {
                Cleanup(queueName, executionContext.GetService<WorkflowQueuingService>(), taskRunner);
                return ActivityExecutionStatus.Closed;
            }
            else
            {
                // The cause comes from UserData and defaults to a user termination.
                var terminateCause = TerminateActivityHelper.GetCause(UserData, TerminateCause.User);
                taskRunner.Stop(queueName, terminateCause);
                return ActivityExecutionStatus.Compensating;
            }
        }

        public override DataModel.Name DisplayName
        {
            get
            {
                return new Name(string.Format(CultureInfo.CurrentCulture, Strings.DisplayNameStartInfiniteServiceBase, base.DisplayName));
            }
        }        
    }
}
