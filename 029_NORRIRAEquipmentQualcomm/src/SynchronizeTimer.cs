// SynchronizeTimer.cs
using System;
using System.ComponentModel;
using System.Timers;

using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm
{
    /// <summary>
    /// A synchonizing Timer wrapper that works with the NORRIRA FrameWork
    /// </summary>
    public partial class SynchronizeTimer : IDisposableImpl
    {
        //public events
        public event ElapsedEventHandler Elapsed;
        //Timer
        private System.Timers.Timer m_timer;
        //default constructor
        public SynchronizeTimer() : this(1000){}
        public SynchronizeTimer(ISynchronizeInvoke synchronizer) : this(synchronizer, 1000){}
        // The default constructor and the additions call it with an interval alone (no synchronizing object).
        public SynchronizeTimer(double interval) : this(null, interval){}
        public SynchronizeTimer(ISynchronizeInvoke synchronizer, double interval)
        {
            // This only stores the value, so it can be set before the timer exists.
            this.Interval = interval;
            //set the timer 
            m_timer = new System.Timers.Timer();
            //Hooking the timer to a member function TimerElapsedHandler
            m_timer.Elapsed+=new ElapsedEventHandler(TimerElapsedHandler);
            this.SynchronizingObject = synchronizer;
        }
        //overrding onDispose from base class
        protected override void OnDispose(bool disposing)
        {
            if(disposing)
            {
                if(m_timer!=null)
                {
                    m_timer.Stop();
                    m_timer.Elapsed -= new ElapsedEventHandler(TimerElapsedHandler);
                    m_timer.SynchronizingObject=null;                    
                    m_timer.Dispose();
                }
                m_syncronizer=null;
            }
        }
        //properties

        //interval
        public double Interval
        {
            get{return m_interval;}
            set{m_interval = value;}
        }
        //synchronizer
        public ISynchronizeInvoke SynchronizingObject
        {
            get{return m_syncronizer;}
            set{m_syncronizer = value;}
        }
        //public member functions
        public void Start()
        {
            // Start() does nothing while already running.
            if(!m_enabled)
            {
                // The interval is copied only here. Setting Interval while running has no effect
                // until the next Stop() and Start().
                m_timer.Interval = m_interval;
                m_timer.Start();
                m_enabled = true;
            }
        }

        public void Stop()
        {
            if(m_enabled)
            {
                m_timer.Stop();
                m_enabled = false;
            }
        }
        //timer handler
        private void TimerElapsedHandler(object sender, ElapsedEventArgs e)
        {
            // Stop first so no new tick overlaps the handlers while they run. The restart below
            // resets the countdown, so ticks come one interval after the handlers finish.
            m_timer.Stop();
            try
            {
            ElapsedEventHandler handler = Elapsed;
            if(handler != null)
            {
                Delegate[] delegates = handler.GetInvocationList();
                foreach(Delegate sink in delegates)
                {
                    // Marshal this delegate if there is a syncronizing object
                    if(this.SynchronizingObject != null)
                    {
                        // Invoke is synchronous, so subscribers run one after another on the
                        // synchronizer's thread.
                        this.SynchronizingObject.Invoke(sink, new object[2]{this, e});
                    }
                }
            }
            }
            finally
            {
            // Resume only if still enabled, so a Stop() called from a handler keeps the timer
            // stopped.
            if(Enabled)
                m_timer.Start(); 
            }
        }
        //enabled
        public bool Enabled{get{return m_enabled;}}
        //private member variables
        //synchronizer
        private ISynchronizeInvoke m_syncronizer;
        //interval
        private double m_interval;
        //enabled
        private bool m_enabled;
    }
}
