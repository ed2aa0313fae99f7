/*
 * A runner task that queues an item each time a System.Timers.Timer fires and queues the terminate
 * cause when it is stopped. Items pass through enqueueItemCallback, which defaults to the base
 * EnqueueItem. Subclasses shape each item and can stop the timer through OnEnqueueItem. The timer
 * is not serialized and is rebuilt, unstarted, after deserialization from the saved interval.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Timers;

    using ComponentModel;

    using Core;

    using IdentityRepository;

    using Timer = System.Timers.Timer;

    [Serializable]
    public class TimerRunnerTask : RunnerTask
    {
        [NonSerialized]
        private Timer timer;
        /// <summary>
        /// Serialized data without this field loads it as 0.
        /// </summary>
        [OptionalField]
        private double intervalMilliseconds;
        private readonly Action<RunnerTask, object> enqueueItemCallback = null;

        public TimerRunnerTask(string queueName, Guid workflowInstanceId, TimeSpan interval, Action<RunnerTask, object> enqueueItemCallback = null)
            : base(queueName, workflowInstanceId)
        {
            timer = new Timer();
            timer.Interval = interval.TotalMilliseconds;
            intervalMilliseconds = interval.TotalMilliseconds;
            timer.Elapsed += OnTimerElapsed;
            this.enqueueItemCallback = enqueueItemCallback ?? ((r, o) => EnqueueItem(o));
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            timer = new Timer();
            // Timer.Interval rejects values of zero or less, so a missing interval leaves the
            // timer's default of 100 ms.
            if (intervalMilliseconds > 0)
            {
                timer.Interval = intervalMilliseconds;
            }
            timer.Elapsed += OnTimerElapsed;
        }

        /// <summary>
        /// The default item is the interval itself: a 5 s timer queues 00:00:05 on every tick and
        /// never stops.
        /// </summary>
        protected virtual object OnEnqueueItem(TimeSpan time, out bool stopTimer)
        {
            stopTimer = false;
            return time;
        }

        internal override bool Active { get { return timer.Enabled; } }

        internal override void Start()
        {
            timer.Start();
        }

        internal override void Stop(TerminateCause cause, Action<bool> stoppedCallback)
        {
            timer.Stop();
            enqueueItemCallback(this, cause);
            // Stopping completes synchronously, after the cause has been queued.
            stoppedCallback(true);
        }

        internal override void Cleanup()
        {
            timer.Dispose();
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            bool stopTimer;
            // The time passed is the configured interval, not measured elapsed time; the timer
            // keeps firing until an override sets stopTimer.
            enqueueItemCallback(this, OnEnqueueItem(TimeSpan.FromMilliseconds(timer.Interval), out stopTimer));
            if (stopTimer)
            {
                timer.Stop();
            }
        }
    }
}
