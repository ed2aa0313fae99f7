using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NORRIRA.Core.Trace;

namespace NORRIRA.Core.Timers
{
    /// <summary>
    /// Manages a single timer allowing multiple callbacks to be scheduled. 
    /// </summary>
    public class SharedTimer : IDisposableImpl, ISharedTimer
    {
        private static readonly TimeSpan DefaultMinimumInterval = TimeSpan.FromSeconds(1);
        private readonly ITimer timer;
        private readonly object syncRoot;
        private readonly List<ScheduledItem> scheduledItems;
        private readonly CancellationTokenSource tokenSource;

        /// <summary>
        /// Initializes a new instance of the Timer class with the default minimum interval.
        /// </summary>
        public SharedTimer(ITimer timer)
            : this(timer, TimeSpan.Zero)
        {
        }

        /// <summary>
        /// Initializes a new instance of the Timer class with a given interval.
        /// </summary>
        public SharedTimer(ITimer timer, TimeSpan minimumInterval)
        {
            syncRoot = new object();
            scheduledItems = new List<ScheduledItem>();
            tokenSource = new CancellationTokenSource();

            this.timer = timer;

            this.timer.Interval = minimumInterval == TimeSpan.Zero ? (DefaultMinimumInterval).TotalMilliseconds : minimumInterval.TotalMilliseconds;

            this.timer.Elapsed += OnTimer;
            this.timer.AutoReset = true;

            this.timer.Start();

            tokenSource.Token.Register(CancelAllItems);
        }

        /// <summary>
        /// Disposes the shared timer.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release
        /// only unmanaged resources.</param>
        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
                return;

            CancelAllItems();
        }

        /// <summary>
        /// Adds the specified interval to the timer queue. The timer will run to the nearest callback less than or equal to the minimum interval specified during timer instantiation.
        /// </summary>
        /// <param name="interval">The interval.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="isRecurring">if set to <c>true</c> the callback will be instantiated repeatedly; otherwise, <c>false</c>.</param>
        /// <param name="name">The name.</param>
        /// <returns>The token source that cancels the scheduled item.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// If the timer interval is less than the minimum allowable callback schedule interval supplied during the initialization.
        /// </exception>
        public CancellationTokenSource Schedule(TimeSpan interval, Action callback, bool isRecurring = true, string name = "")
        {
            if (interval < TimeSpan.FromMilliseconds(timer.Interval))
                throw new ArgumentOutOfRangeException();

            CancellationTokenSource tokenSource;
            ScheduledItem item;

            tokenSource = CancellationTokenSource.CreateLinkedTokenSource(this.tokenSource.Token);

            item = new ScheduledItem(name, interval, isRecurring, callback, tokenSource);

            tokenSource.Token.Register(() => OnCancelItem(item));

            bool acquired = false;
            try
            {
                Monitor.Enter(syncRoot, ref acquired);
                scheduledItems.Add(item);
            }
            finally
            {
                if (acquired)
                    Monitor.Exit(syncRoot);
            }
            return tokenSource;
        }

        /// <summary>
        /// Reschedules the item based on key.
        /// </summary>
        /// <param name="token">The key.</param>
        /// <param name="newInterval">The new interval.</param>
        /// <param name="isRecurring">if set to <c>true</c> is recurring.</param>
        public void Reschedule(CancellationToken token, TimeSpan newInterval, bool isRecurring = true)
        {
            if (newInterval < TimeSpan.FromMilliseconds(timer.Interval))
                throw new ArgumentOutOfRangeException();

            bool acquired = false;
            try
            {
                Monitor.Enter(syncRoot, ref acquired);

                var match = scheduledItems.Find(s => s.Token == token);

                if (match != null)
                {
                    match.Reschedule(newInterval, isRecurring);
                }
            }
            finally
            {
                if (acquired)
                    Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// Called when timer source signals to the Elapsed event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ElapsedEventArgs"/> instance containing the event data.</param>
        private void OnTimer(object sender, ElapsedEventArgs e)
        {
            List<ScheduledItem> itemsToRun;
            List<ScheduledItem> itemsToCancel;

            bool acquired = false;
            try
            {
                Monitor.Enter(syncRoot, ref acquired);

                itemsToRun = scheduledItems.Where(item => item.ShouldRun(e.SignalTime.ToUniversalTime())).ToList();
                itemsToCancel = scheduledItems.Where(item => item.Expired).ToList();

                scheduledItems.RemoveAll(i => i.Expired);
            }
            finally
            {
                if (acquired)
                    Monitor.Exit(syncRoot);
            }

            itemsToRun.ForEach(i => i.RunCallback());
            itemsToCancel.ForEach(i => i.Dispose());
        }

        /// <summary>
        /// Cancels the item and removes it from the timer's internal collection.
        /// </summary>
        /// <param name="item">The scheduled item.</param>
        private void OnCancelItem(ScheduledItem item)
        {
            bool acquired = false;
            try
            {
                Monitor.Enter(syncRoot, ref acquired);

                if (scheduledItems.Contains(item))
                {
                    scheduledItems.Remove(item);
                    item.Dispose();
                }
            }
            finally
            {
                if (acquired)
                    Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// Cancels all items and removes all items from the timer's internal collection.
        /// </summary>
        private void CancelAllItems()
        {
            bool acquired = false;
            try
            {
                Monitor.Enter(syncRoot, ref acquired);

                scheduledItems.ForEach(s => s.Dispose());
                scheduledItems.Clear();
            }
            finally
            {
                if (acquired)
                    Monitor.Exit(syncRoot);
            }
        }

        private class ScheduledItem : IDisposableImpl
        {
            private CancellationTokenSource tokenSource;
            private TimeSpan interval;
            private DateTime nextTrigger;
            private bool isRecurring;
            private readonly Action callback;
            private readonly string name;
            private int executionCount;

            public ScheduledItem(string name, TimeSpan interval, bool isRecurring, Action callback, CancellationTokenSource tokenSource)
            {
                this.name = name ?? string.Empty;
                this.interval = interval;
                this.isRecurring = isRecurring;
                this.callback = callback;
                this.tokenSource = tokenSource;

                executionCount = 0;
                nextTrigger = DateTime.UtcNow + interval;
            }

            public bool ShouldRun(DateTime currentTime)
            {
                var run = currentTime >= nextTrigger;

                if (run)
                {
                    nextTrigger = currentTime + interval;
                    Expired = !isRecurring;
                }

                return run;
            }

            public void Reschedule(TimeSpan newInterval, bool isRecurring)
            {
                interval = newInterval;
                this.isRecurring = isRecurring;

                nextTrigger = DateTime.UtcNow + newInterval;
            }

            public void RunCallback()
            {
                try
                {
                    if (Interlocked.Increment(ref executionCount) == 1)
                        callback();
                    else
                    {
                        Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, "The item with name: '{0}' is already running current executions = '{1}'", new object[] { name, executionCount });
                        Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, "The item with declaring type: '{0}' and with method name: '{1}' is already running", new object[] { callback.Method.DeclaringType, callback.Method.Name });
                    }
                }
                catch (Exception ex)
                {
                    Tracer.Write(TraceCategory.Core, TraceEventType.Error, "Caught exception for '{0}' Exception: '{1}'", new object[] { name, ex.ToString() });
                }
                finally
                {
                    Interlocked.Decrement(ref executionCount);
                }
            }

            public bool Expired { get; private set; }

            public CancellationToken Token
            {
                get { return tokenSource.Token; }
            }

            protected override void OnDispose(bool disposing)
            {
                if (disposing && tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }
            }
        }
    }
}
