/*
 * Arms and reads the early termination of activities that implement ITerminateActivity.
 * SetupTermination turns the activity's TerminateOnCondition into a runner task on the given queue
 * and starts that queue. When an item later arrives, ShouldTerminate accepts it only if it is a
 * TerminateEventArgs, and stores its cause in the activity's UserData, where GetCause reads it
 * back.
 */
using System;
using System.Workflow.ComponentModel;
using System.Collections;

using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
    internal static class TerminateActivityHelper
    {
        // Prefix of the queue a root activity's termination is enqueued on.
        public const string QueueName = "Terminate";

        public static void SetupTermination(ITerminateActivity activity, System.Workflow.ComponentModel.ActivityExecutionContext executionContext, string queueName, Guid workflowInstanceId)
        {
            ITaskRunner runner = executionContext.GetService<ITaskRunner>();
            EventAggregator aggregator =  executionContext.GetService<EventAggregator>();
            // The three casts are tested in the order time, event, combined, and the first
            // non-null one wins; a null condition, or one of any other type, adds no task and
            // starts nothing.
            TimeActivityCondition timeCondition = activity.TerminateOnCondition as TimeActivityCondition;
            EventActivityCondition eventCondition = activity.TerminateOnCondition as EventActivityCondition;
            CombinedActivityConditionBase combinedCondition = activity.TerminateOnCondition as CombinedActivityConditionBase;

            if (timeCondition != null)
            {
                runner.Add(new TimeoutRunnerTask(queueName, workflowInstanceId, timeCondition, null));
                runner.Start(queueName);
            }
            else if (eventCondition != null)
            {
                runner.Add(new EventRunnerTask(queueName, workflowInstanceId, aggregator, eventCondition, null));
                runner.Start(queueName);
            }
            else if (combinedCondition != null)
            {
                runner.Add(new CombinedConditionRunnerTask(queueName, workflowInstanceId, aggregator, combinedCondition, null));
                runner.Start(queueName);
            }
        }

        public static bool ShouldTerminate(ActivityExecutionContext context, object item)
        {
            bool result = false;

            TerminateEventArgs args = item as TerminateEventArgs;
            if (args != null)
            {
                // The arguments are tracked and their cause is saved before returning true, so a
                // later GetCause on this activity's UserData yields that cause instead of the
                // default.
                context.TrackData("TerminateEventArgs", args);
                SetCause(context.Activity.UserData, args.Cause);
                result = true;
            }

            return result;
        }

        public static TerminateCause GetCause(IDictionary userData, TerminateCause defaultCause = TerminateCause.User)
        {
            TerminateCause cause = defaultCause;
            // The TerminateCause Type object is the dictionary key shared with SetCause; without
            // that key, for example when no TerminateEventArgs has arrived, the default User is
            // returned.
            if (userData.Contains(typeof(TerminateCause)))
            {
                cause = (TerminateCause)userData[typeof(TerminateCause)];
            }

            return cause;
        }

        public static void SetCause(IDictionary userData, TerminateCause cause)
        {
            userData[typeof(TerminateCause)] = cause;
        }
    }
}
