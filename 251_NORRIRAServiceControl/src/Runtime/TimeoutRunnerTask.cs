using System;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Conditions;

namespace NORRIRA.ServiceControl.Runtime
{
    /// <summary>
    /// Runs a time condition: once its duration has passed, the queue gets a terminate event with the
    /// cause <see cref="TerminateCause.Duration"/>, and the timer stops.
    /// </summary>
    [Serializable]
    internal class TimeoutRunnerTask : TimerRunnerTask
    {
        public TimeoutRunnerTask(string queueName, Guid workflowInstanceId, TimeActivityCondition condition, Action<RunnerTask, object> enqueueItemCallback)
            : base(queueName, workflowInstanceId, condition.Duration, enqueueItemCallback)
        {
        }

        protected override object OnEnqueueItem(TimeSpan time, out bool stopTimer)
        {
            stopTimer = true;
            return new TerminateEventArgs(TerminateCause.Duration, time.ToString());
        }
    }
}
