/*
 * Wraps a System.Timers.Timer so that ticks reach subscribers through an ISynchronizeInvoke rather
 * than directly on the timer's thread. Start copies the stored interval into the inner timer and
 * sets the enabled flag. Each tick stops the inner timer, passes every subscribed handler to the
 * synchronizing object, then restarts only if the flag is still set. Subscriptions are added and
 * removed without locks.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Timers;

/// <summary>
/// Synchronize Timer class
/// The event, Elapsed, is raised in the thread which SynchronizeObject was created.
/// </summary>
namespace NORRIRA.Equipment.Pelrebex
{
    using NORRIRA.Core;

    public class SynchronizeTimer : IDisposableImpl
    {
        /// <summary>
        /// Subscriber chain, written only by the compare-exchange loops in the Elapsed accessors.
        /// </summary>
        private ElapsedEventHandler m_timerElapsed;
        private Timer m_timer;
        private ISynchronizeInvoke m_syncronizer;
        private double m_interval;
        /// <summary>
        /// True between Start and Stop; the tick handler reads it to decide whether to restart.
        /// </summary>
        private bool m_enabled;

        /// <summary>
        /// default interval time is 1000msec.
        /// </summary>
        public SynchronizeTimer()
            : this(1000)
        { }

        /// <summary>
        /// set interval time
        /// </summary>
        /// <param name="interval"> Interval Time in msec </param>
        public SynchronizeTimer(double interval)
            : this(null, interval)
        { }

        public SynchronizeTimer(ISynchronizeInvoke synchronizer)
            : this(synchronizer, 1000)
        { }

        public SynchronizeTimer(ISynchronizeInvoke synchronizer, double interval)
        {
            this.Interval = interval;
            m_timer = new Timer();
            // Subscribed here and unsubscribed in OnDispose.
            m_timer.Elapsed += this.TimerElapsedHandler;

            this.SynchronizingObject = synchronizer;
        }

        public double Interval
        {
            get
            {
                return m_interval;
            }
            set
            {
                // The value is only stored here, and Start copies it to the inner timer, so a
                // change made while running waits for Stop then Start.
                m_interval = value;
            }
        }

        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return m_syncronizer;
            }
            set
            {
                m_syncronizer = value;
            }
        }

        public void Start()
        {
            // Calling Start again while running changes nothing, including the interval.
            if (m_enabled)
                return;
            
            m_timer.Interval = m_interval;

            m_timer.Start();
            m_enabled = true;
        }

        public void Stop()
        {
            if (m_enabled)
            {
                m_timer.Stop();
                m_enabled = false;
            }
        }

        public bool Enabled
        {
            get
            {
                return m_enabled;
            }
        }

        public event ElapsedEventHandler Elapsed
        {
            add
            {
                // Lock-free add: combine with the current chain and publish it only if the field
                // still holds that chain, otherwise retry with the value CompareExchange returned.
                ElapsedEventHandler previous;
                ElapsedEventHandler current = m_timerElapsed;
                do
                {
                    previous = current;
                    ElapsedEventHandler newHandler = (ElapsedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref m_timerElapsed, newHandler, previous);
                }
                while (current != previous);
            }
            remove
            {
                // Same retry loop as add, removing the handler instead.
                ElapsedEventHandler previous;
                ElapsedEventHandler current = m_timerElapsed;
                do
                {
                    previous = current;
                    ElapsedEventHandler newHandler = (ElapsedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref m_timerElapsed, newHandler, previous);
                }
                while (current != previous);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (m_timer != null)
                {
                    m_timer.Stop();
                    m_timer.Elapsed -= this.TimerElapsedHandler;
                    m_timer.SynchronizingObject = null;
                    m_timer.Dispose();
                }
            }
        }

        private void TimerElapsedHandler(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping first keeps ticks from overlapping. Start then restarts the countdown, so a
            // 1000 ms interval with a 200 ms handler ticks about every 1200 ms.
            m_timer.Stop();
            try
            {
            // A snapshot, so concurrent subscription changes don't affect this tick.
            var handlers = m_timerElapsed;
            if (handlers != null)
            {
                var delegates = handlers.GetInvocationList();
                foreach (var deletage in delegates)
                {
                    if (this.SynchronizingObject != null)
                    {
                        // Each handler is invoked separately with this wrapper as sender, and
                        // Invoke blocks until the call completes on the synchronizing object's
                        // thread.
                        this.SynchronizingObject.Invoke(deletage, new object[] { this, e});
                    }
                }
            }
            }
            finally
            {
            // Runs even if a handler throws, and skips the restart when Stop was called during the
            // tick.
            if (this.Enabled)
            {
                m_timer.Start();
            }
            }
        }
    }
}
