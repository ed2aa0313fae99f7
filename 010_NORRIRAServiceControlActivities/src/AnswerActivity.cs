/*
 * Handles the result of an Answer service call in a workflow and counts failed answers per service
 * provider label when the answer belongs to a synchronized call sequence. OnItemAvailable stores
 * the status as the activity result and walks up the parents to find the enclosing
 * SynchronizedCallSequenceActivity. It then updates the shared counter in
 * SynchronizedCallSequenceAnswerHelper. Once too many failures have built up, the queue is cleaned
 * up, the activity is closed, the counter is reset and an exception is thrown; every other result
 * goes on to the base handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder),"ServicesVoiceCon.png")]
    public class AnswerActivity : ServiceActivityWithCompensation<Answer>
    {
        /// <summary>
        /// Binds the activity to the Answer service identity and compensates only if compensation
        /// has not run since the last execution.
        /// </summary>
        public AnswerActivity()
            : base(ServiceIdentity.Answer, CompensationMode.CompensateIfCompensationIsNotExecutedSinceLastExecution)
        {
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<AnswerActivity>(filters, categories, labels);
        }

        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            var executionContext = (ActivityExecutionContext)sender;

            ServiceResultEventArgs e = item as ServiceResultEventArgs;

            if (e != null)
            {
                // The service status is cast directly to the activity result type, so the two
                // enumerations must match value for value.
                ActivityResult = (ServiceControlActivityResult)e.Status;

                if (e.Status == ServiceStatus.Failed)
                {
                    /* 
                     * ANSWER FAILED. This may happen if an ANSWER's result is processed
                     * prior to the SynchronizedCallSequence's DIAL or if the mobile
                     * didn't reply quickly enough to the DIAL.
                     */
                    var call = GetRealSynchronizedCallSequenceActivityInstance(executionContext.Activity) as SynchronizedCallSequenceActivity;

                    // Only the activity that the sequence names as its answer step counts
                    // failures; a failed Answer anywhere else, or outside any sequence, falls
                    // through to the base handler.
                    if (call != null && executionContext.Activity.Name == call.AnswerActivityName)
                    {
                        SynchronizedCallSequenceAnswerHelper.AddAnswerFailed(this.ServiceProviderLabel);

                        if (SynchronizedCallSequenceAnswerHelper.MaxFailedAnswersExceeded(this.ServiceProviderLabel))
                        {
                            WorkflowQueuingService workflowQueuingService = executionContext.GetService<WorkflowQueuingService>();
                            ITaskRunner taskRunner = executionContext.GetService<ITaskRunner>();

                            // The queue is cleaned up and the activity closed before the counter
                            // is reset and the exception raised, so the next sequence for this
                            // provider starts from zero failures.
                            ServiceControlActivity.Cleanup(queueEventArgs.QueueName.ToString(), workflowQueuingService, taskRunner);
                            CloseAndCleanup(executionContext);
                            SynchronizedCallSequenceAnswerHelper.ResetAnswerFailed(this.ServiceProviderLabel);

                            Tracer.Write(TraceCategory.Operational,
                             TraceEventType.Warning, Resources.StringUnableToAnswer);
                            executionContext.TrackData(Resources.StringItemReceived, e);
                            throw new SynchronizedCallSequenceActivityException(Resources.StringUnableToAnswer);
                        }
                    }
                }
            }

            base.OnItemAvailable(sender, queueEventArgs, item);
        }

        /// <summary>
        /// Walks up the parent chain starting at the activity's parent and returns null on reaching
        /// the root or after eight ancestor levels (the parent plus seven more); a sequence nine
        /// levels up is therefore not found.
        /// </summary>
        private static Activity GetRealSynchronizedCallSequenceActivityInstance(Activity activity)
        {
            CompositeActivity tmp = activity.Parent;

            const int maxLocations = 7;
            int counter = 0;

            while (tmp != null && !(tmp is SynchronizedCallSequenceActivity))
            {
                tmp = tmp.Parent;

                if (++counter > maxLocations)
                {
                    return null;
                }
            }

            return tmp;
        }

        private static void CloseAndCleanup(ActivityExecutionContext context)
        {
            context.CloseActivity();
        }
    }
}
