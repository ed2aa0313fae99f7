using System;
using System.Collections.Generic;
using System.Timers;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Equipment.LG
{
    /// <summary>
    /// Provides a Timer for synchronizing with a GUI thread
    /// </summary>
    public class SynchronizeTimer : IDisposableImpl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizeTimer"/> class.
        /// </summary>
        public SynchronizeTimer()
            : this(1000)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizeTimer"/> class.
        /// </summary>
        /// <param name="interval">The interval.</param>
        public SynchronizeTimer(double interval)
            : this(null, interval)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizeTimer"/> class.
        /// </summary>
        /// <param name="synchronizer">The synchronizer.</param>
        public SynchronizeTimer(ISynchronizeInvoke synchronizer)
            : this(synchronizer, 1000)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronizeTimer"/> class.
        /// </summary>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="interval">The interval.</param>
        public SynchronizeTimer(ISynchronizeInvoke synchronizer, double interval)
        {
            m_timer = new Timer();
            m_timer.Elapsed += new ElapsedEventHandler(TimerElapsedHandler);

            Interval = interval;
            SynchronizingObject = synchronizer;
        }

        #endregion

        #region Properties
        private ISynchronizeInvoke m_syncronizer;
        private double m_interval;

        /// <summary>
        /// Gets or sets the interval.
        /// </summary>
        /// <value>The interval.</value>
        public double Interval
        {
            get
            {
                return m_interval;
            }
            set
            {
                m_interval = value;
            }
        }

        /// <summary>
        /// Gets or sets the synchronizing object.
        /// </summary>
        /// <value>The synchronizing object.</value>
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

        #endregion

        #region Methods

        /// <summary>
        /// Starts the timer.
        /// </summary>
        public void Start()
        {
            if (!m_enabled)
            {
                m_timer.Interval = m_interval;
                m_timer.Start();
            }
            m_enabled = true;
        }

        /// <summary>
        /// Stops the timer.
        /// </summary>
        public void Stop()
        {
            if (m_enabled)
            {
                m_timer.Stop();
                m_enabled = false;
            }
        }

        #endregion

        #region Event Raising

        private Boolean m_enabled;

        /// <summary>
        /// Gets the enabled state.
        /// </summary>
        /// <value>The enabled state.</value>
        public Boolean Enabled
        {
            get
            {
                return m_enabled;
            }
        }

        private ElapsedEventHandler callForward;

        /// <summary>
        /// Occurs when [elapsed].
        /// </summary>
        public event ElapsedEventHandler Elapsed
        {
            add
            {
                ElapsedEventHandler original;
                do
                {
                    original = callForward;
                    ElapsedEventHandler proposed = (ElapsedEventHandler)Delegate.Combine(original, value);
                    if (original == System.Threading.Interlocked.CompareExchange<ElapsedEventHandler>(ref callForward, proposed, original))
                        break;
                }
                while (true);
            }
            remove
            {
                ElapsedEventHandler original;
                do
                {
                    original = callForward;
                    ElapsedEventHandler proposed = (ElapsedEventHandler)Delegate.Remove(original, value);

                    if (original == System.Threading.Interlocked.CompareExchange<ElapsedEventHandler>(ref callForward, proposed, original))
                        break;
                }
                while (true);
            }
        }
        private Timer m_timer;

        private void TimerElapsedHandler(Object sender, ElapsedEventArgs e)
        {
            m_timer.Stop();
            try
            {
            Delegate[] delegates = callForward.GetInvocationList();
            for (int i = 0; i < delegates.Length; i++)
            {
                Delegate invokable = delegates[i];
                if (SynchronizingObject != null)
                {
                    SynchronizingObject.Invoke(invokable, new object[] { this, e });
                }
            }
            }
            finally
            {
            if (Enabled)
                m_timer.Start();
            }


        }

        #endregion

        #region Destructors

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                if (m_timer != null)
                {
                    m_timer.Stop();
                    m_timer.Elapsed -= TimerElapsedHandler;
                    m_timer.SynchronizingObject = null;
                    m_timer.Dispose();
                }
                m_syncronizer = null;
            }
        } 
        #endregion
    }
}
