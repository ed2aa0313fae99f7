/*
 * Wraps a System.Timers.Timer so that each tick calls every Elapsed subscriber through the
 * SynchronizingObject's Invoke, one after another. The timer is stopped while handlers run and
 * restarted afterwards only if Enabled is still true, so ticks never overlap and the gap between
 * them is the interval plus handler time. Subscriptions change lock-free through compare-exchange.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.ComponentModel;
using System.Threading;
using NORRIRA.Core;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.HiSilicon
{
    public class SynchronizeTimer : IDisposableImpl
    {
        public SynchronizeTimer(double interval)
            : this(null, interval)
        {

        }

        public SynchronizeTimer(ISynchronizeInvoke synchronizer, double interval)
        {
            Interval = interval;

            timer = new Timer();
            timer.Elapsed += TimerElapsedHandler;

            SynchronizingObject = synchronizer;
        }


        #region public functions
        public double Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return syncronizer; }
            set { syncronizer = value; }
        }

        /// <summary>
        /// Interval is copied to the timer only when starting from stopped, so changing it while
        /// running needs Stop then Start.
        /// </summary>
        public void Start()
        {
            if (!enabled)
            {
                timer.Interval = interval;
                timer.Start();
            }

            enabled = true;
        }

        public void Stop()
        {
            if (enabled)
            {
                timer.Stop();

            }
            enabled = false;
        }

        public bool Enabled
        {
            get { return enabled; }
        }

        #endregion

        #region public event
        public event ElapsedEventHandler Elapsed
        {
            add
            {
                ElapsedEventHandler h = cs;
                ElapsedEventHandler o;
                // Retries when another thread replaced cs between the read and the
                // compare-exchange, so concurrent subscriptions are not lost.
                do
                {
                    o = h;
                    ElapsedEventHandler n = (ElapsedEventHandler)Delegate.Combine(o, value);
                    h = Interlocked.CompareExchange(ref cs, n, o);
                } while (h != o);
            }
            remove
            {
                ElapsedEventHandler h = cs;
                ElapsedEventHandler o;
                do
                {
                    o = h;
                    ElapsedEventHandler n = (ElapsedEventHandler)Delegate.Remove(o, value);
                    h = Interlocked.CompareExchange(ref cs, n, o);
                } while (h != o);
            }

        }
        #endregion

        #region private functions

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (timer != null)
                {
                    // Unhooked before disposal so the timer no longer references this object.
                    timer.Stop();
                    timer.Elapsed -= TimerElapsedHandler;

                    timer.SynchronizingObject = null;
                    timer.Dispose();
                }
                syncronizer = null;
            }
        }

        void TimerElapsedHandler(object sender, ElapsedEventArgs e)
        {
            // Stopped first so no further Elapsed fires on another pool thread while handlers are
            // still running.
            timer.Stop();
            try
            {
            Delegate[] delegateList = cs.GetInvocationList();

            foreach (System.Delegate d in delegateList)
            {
                // Invoke is synchronous, so each handler completes on the synchronizer before the
                // next starts; with no synchronizer set, no handler runs.
                if (SynchronizingObject != null)
                {
                    SynchronizingObject.Invoke(d, new object[] { this, e });
                }
            }
            }
            finally
            {
            // If a handler called Stop, Enabled is false and the timer stays stopped.
            if (Enabled) timer.Start();
            }
        }
        #endregion

        #region fields
        private ElapsedEventHandler cs = null;
        private Timer timer;
        private ISynchronizeInvoke syncronizer;
        private double interval;
        private bool enabled;
        #endregion
    }
}
