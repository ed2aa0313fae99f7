/*
 * Turns events from an aggregator that match a condition into queued items for a runner task.
 * Start subscribes, and each matching event passes a TerminateEventArgs with cause Event and the
 * event's text to the enqueue callback. Stop disposes the subscriptions. Active reports whether
 * any subscriptions are held, so Cleanup calls Stop only while some remain.
 */
using System;
using System.Collections.Generic;
using NORRIRA.ServiceControl.Conditions;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Runtime
{
    [Serializable]
    internal class EventRunnerTask : RunnerTask
    {
        [NonSerialized]
        private readonly EventAggregator aggregator;

        [NonSerialized]
        private readonly EventActivityCondition condition;

        private readonly Action<RunnerTask, object> enqueueItemCallback;

        private List<IDisposable> subscriptions;

        public EventRunnerTask(string queueName, Guid workflowInstanceId, EventAggregator aggregator,
            EventActivityCondition condition, Action<RunnerTask, object> enqueueItemCallback = null)
            : base(queueName, workflowInstanceId)
        {
            subscriptions = new List<IDisposable>();

            this.aggregator = aggregator;
            this.condition = condition;

            // When no callback is given, the default passes the item to this task's own
            // EnqueueItem and ignores the task argument.
            this.enqueueItemCallback = enqueueItemCallback ??
                                        delegate(RunnerTask r, object o)
                                            {
                                                EnqueueItem(o);
                                            };
        }

        internal override bool Active
        {
            get
            {
                return (subscriptions.Count > 0);
            }
        }

        internal override void Start()
        {
            // Replaces the list created in the constructor with the one the aggregator returns;
            // the event's time argument is not used.
            this.subscriptions = aggregator.Subscribe(condition, (ie, utcTime) =>
                {
                    this.enqueueItemCallback.Invoke(this, new TerminateEventArgs(TerminateCause.Event, ie.ToString()));
                });
        }

        internal override void Stop(TerminateCause cause, Action<bool> stoppedCallback)
        {
            foreach (IDisposable subscription in subscriptions)
            {
                subscription.Dispose();
            }

            // Clearing the list makes Active false, so a later Cleanup does not stop the task
            // again.
            subscriptions.Clear();
        }

        internal override void Cleanup()
        {
            if (this.subscriptions.Count > 0)
            {
                this.Stop(TerminateCause.Completion, null);
            }
        }
    }
}
