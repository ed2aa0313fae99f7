/*
 * Counts time without activity in two-second steps on a timer and runs the timeout action once the
 * accumulated time reaches the timeout. Reset zeroes the count so callers can signal activity,
 * Start restarts the timer from scratch, and Stop disposes it.
 */
#region

using System;
using System.Threading;

#endregion

namespace NORRIRA.RouteFinder.RouteSearchProvider
{
    internal sealed class TimeoutWatchdog : IDisposable
    {
        private readonly Action timeoutAction;

        private readonly TimeSpan timeout;

        private readonly TimeSpan interval;

        private TimeSpan elapsed;

        private Timer timer;

        private bool Disposed { get; set; }

        internal TimeoutWatchdog(TimeSpan timeout, Action timeoutAction)
        {
            this.timeout = timeout;
            this.interval = TimeSpan.FromSeconds(2);
            this.timeoutAction = timeoutAction;
        }

        internal void Start()
        {
            this.Stop();

            // The first tick fires immediately and adds one interval, then one more per period.
            this.timer = new Timer(this.Callback, state: null, dueTime: TimeSpan.FromSeconds(0), period: this.interval);
        }

        internal void Stop()
        {
            if (this.timer is not null)
            {
                this.timer.Dispose();
                this.timer = null;
            }
        }

        internal void Reset()
        {
            this.elapsed = TimeSpan.FromSeconds(0);
        }

        public void Dispose()
        {
            this.Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        this.timer?.Dispose();
                    }
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        private void Callback(object state)
        {
            // With a ten-second timeout the action runs on the fifth tick without a Reset, about
            // eight seconds after Start.
            this.elapsed += this.interval;

            if (this.elapsed >= this.timeout)
            {
                this.timeoutAction();
                // Stopping after the action means it runs at most once per Start.
                this.Stop();
            }
        }
    }
}
