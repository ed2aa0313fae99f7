/*
 * Wraps a ManualResetEvent so one thread can wait with a timeout while another sets it. After
 * disposal, Set does nothing and WaitSignal returns false instead of using a disposed handle. Set
 * and disposal share a lock and re-check the flag inside it, so the event cannot be disposed in
 * the middle of a Set.
 */
namespace NORRIRA.Mediator.Common.Interprocess
{
    using System;
    using System.Threading;

    internal class ManualResetSignal : NORRIRA.Core.IDisposableImpl
    {
        private ManualResetEvent manualResetEvent;
        private readonly object delLocker = new object();
        private volatile bool isDisposed;

        /// <summary>
        /// Disposes the signal when the action returns or throws, so the signal must not be kept
        /// for use after the action.
        /// </summary>
        internal static void UsingManualResetEvent(Action<ManualResetSignal> action)
        {
            using (ManualResetSignal slim = new ManualResetSignal())
            {
                action(slim);
            }
        }

        internal ManualResetSignal()
        {
            this.manualResetEvent = new ManualResetEvent(false);
        }

        internal void Set()
        {
            if (!this.isDisposed)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this.delLocker, ref lockTaken);
                    // Disposal may have completed between the unlocked check and taking the lock.
                    if (!this.isDisposed)
                    {
                        this.manualResetEvent.Set();
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this.delLocker);
                    }
                }
            }
        }

        internal bool WaitSignal(int milliseconds)
        {
            if (!this.isDisposed)
            {
                // True if set within the timeout; the event stays set, so later waits succeed at
                // once.
                return this.manualResetEvent.WaitOne(milliseconds);
            }
            return false;
        }

        /// <summary>
        /// Acts only on explicit disposal; the flag makes repeated calls harmless, and it is set
        /// under the lock so Set never reaches a disposed event.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this.delLocker, ref lockTaken);
                    if (!this.isDisposed)
                    {
                        this.manualResetEvent.Dispose();
                        this.manualResetEvent = null;
                        this.isDisposed = true;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this.delLocker);
                    }
                }
            }
        }
    }
}
