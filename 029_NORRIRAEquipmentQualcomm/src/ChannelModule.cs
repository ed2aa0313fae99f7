using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Base implementation of a channel module.
    /// </summary>
    public abstract class ChannelModule : IDisposable, IChannelModule
    {
        #region Member Variables

        // Synchronizer to handle cross-threading calls
        private Synchronizer synchronizer;
        // Flag indicating whether this module is active or not
        private bool active;
        // Reference to the equipment monitor or class which is feeding this module with messages
        private IEquipmentMonitor equipmentMonitor;

        private INotificationBroker notificationBroker;
        private Func<Type, IChannelModule> findModule;
        private ITracer tracer;

        private bool disposed;

        #endregion

        #region Public Methods

        /// <summary>
        /// Dispose the object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // Prevent finalization if the user calls Dispose manually
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Activates the channel module.
        /// </summary>
        /// <exception cref="InvalidOperationException">Thrown if the equipment monitor or 
        /// Synchronizer has not been set</exception>
        /// <remarks>If the channel module is already active nothing will happen.</remarks>
        public void Activate()
        {
            if (this.Synchronizer == null)
            {
                throw new InvalidOperationException(Resources.ExceptionChannelModuleSynchronizer);
            }

            if (this.EquipmentMonitor == null)
            {
                throw new InvalidOperationException(Resources.ExceptionChannelModuleEquipmentMonitor);
            }

            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.Activate), new object[] { });
                return;
            }

            if (this.Active)
            {
                return;
            }

            this.Active = true;
            this.OnActivate();
        }

        /// <summary>
        /// Deactivates the channel module.
        /// </summary>
        /// <remarks>If the channel module is already inactive nothing will happen.</remarks>
        public void Deactivate()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(this.Deactivate), new object[] { });
                return;
            }

            if (!this.Active)
            {
                return;
            }

            this.Active = false;
            this.OnDeactivate();
        }

        /// <summary>
        /// True if the channel module is active, otherwise false.
        /// </summary>
        public bool Active
        {
            get
            {
                return this.active;
            }

            private set
            {
                this.active = value;
            }
        }

        /// <summary>
        /// The synchronizer object used in this channel module.
        /// </summary>
        /// <remarks>If the thread handling the synchronizer has been terminated, this property will
        /// return null.</remarks>
        public Synchronizer Synchronizer
        {
            get
            {
                return this.synchronizer;
            }

            set
            {
                this.synchronizer = value;

                if (this.synchronizer == null || !this.synchronizer.IsAlive)
                {
                    this.synchronizer = null;
                    return;
                }

                this.OnAttachSynchronizer();
            }
        }

        /// <summary>
        /// The equipment monitor instance which will be used to communicate with the equipment.
        /// </summary>
        public IEquipmentMonitor EquipmentMonitor
        {
            get
            {
                return this.equipmentMonitor;
            }

            set
            {
                this.equipmentMonitor = value;
            }
        }

        /// <summary>
        /// Notification broker.
        /// </summary>
        public INotificationBroker NotificationBroker
        {
            get
            {
                return this.notificationBroker;
            }

            set
            {
                this.notificationBroker = value;
            }
        }

        /// <summary>
        /// The function to query the equipment controller about another channel module.
        /// </summary>
        public Func<Type, IChannelModule> FindModule
        {
            get
            {
                return this.findModule;
            }

            set
            {
                this.findModule = value;
            }
        }

        /// <summary>
        /// Used for sending trace information.
        /// </summary>
        public ITracer Tracer
        {
            get
            {
                return this.tracer;
            }

            set
            {
                this.tracer = value;
            }
        }

        /// <summary>
        /// Request to call the specified method and pass the argument
        /// to it, asynchronously without locking the current thread.
        /// </summary>
        /// <param name="action">The method to be invoked.</param>
        /// <param name="argument">The argument object to be passed to the delegate argument.</param>
        /// <exception cref="ArgumentNullException">Thrown if the Synchronizer is not set.</exception>
        public void FastAsyncInvoke(SendOrPostCallback action, object argument)
        {
            if (this.Synchronizer == null)
            {
                throw new ArgumentNullException(Resources.ExceptionChannelModuleSynchronizer);
            }

            this.Synchronizer.FastAsyncInvoke(action, argument);
        }
        #endregion

        #region Protected methods

        protected ChannelModule()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    this.OnDispose(disposing);
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        protected bool Disposed
        {
            get { return this.disposed; }
            set { this.disposed = value; }
        }

        protected virtual void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.Synchronizer = null;
                this.EquipmentMonitor = null;
                this.FindModule = null;
            }
        }

        protected virtual void OnAttachSynchronizer()
        {
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate()
        {
        }

        /// <summary>
        /// Adds a timer.
        /// </summary>
        /// <param name="timer">The timer.</param>
        /// <exception cref="ArgumentNullException">Throw if the synchronizer is not set.</exception>
        protected void AddTimer(SynchronizeTimer timer)
        {
            if (this.Synchronizer == null)
            {
                throw new ArgumentNullException(Resources.ExceptionChannelModuleSynchronizer);
            }

            if (timer == null)
            {
                return;
            }

            timer.SynchronizingObject = this.Synchronizer;
        }

        /// <summary>
        /// Stops and removes the <paramref name="timer"/> from the list queue of timers handled
        /// by the synchronizer.
        /// </summary>
        /// <param name="timer">The timer to remove.</param>
        protected static void RemoveTimer(SynchronizeTimer timer)
        {
            if (timer == null)
            {
                return;
            }

            timer.Stop();
            timer.SynchronizingObject = null;
        }

        /// <summary>
        /// Asynchronous (and non-blocing) version of the 'Invoke' method. The caller method will
        /// continue to execute, with no need to wait for the <paramref name="method"/> to finish
        /// executing.
        /// </summary>
        /// <param name="method">The method delegate to call.</param>
        /// <param name="args">The arguments to be passed to the <paramref name="method"/>.</param>
        /// <returns>An 'IAsyncResult' instance.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the Synchronizer is not set.</exception>
        protected IAsyncResult BeginInvoke(Delegate method, params object[] args)
        {
            if (this.Synchronizer == null)
            {
                throw new ArgumentNullException(Resources.ExceptionChannelModuleSynchronizer);
            }

            return this.Synchronizer.BeginInvoke(method, args);
        }

        /// <summary>
        /// Queues the <paramref name="method"/> for delayed execution in the synchronizer's thread.
        /// </summary>
        /// <param name="workItem">The work item created for the call.</param>
        /// <param name="method">The method delegate to call.</param>
        /// <param name="args">The arguments to be passed to the <paramref name="method"/>.</param>
        /// <exception cref="ArgumentNullException">Thrown if the Synchronizer is not set.</exception>
        [SuppressMessage("Microsoft.Design", "CA1021", Justification = "The users of this class should know how to use out parameter")]
        protected void BeginDelayedInvoke(out WorkItem workItem, Delegate method, params object[] args)
        {
            if (this.Synchronizer == null)
            {
                throw new ArgumentNullException(Resources.ExceptionChannelModuleSynchronizer);
            }

            this.Synchronizer.BeginDelayedInvoke(out workItem, method, args);
        }

        /// <summary>
        /// Waits for the asynchronous call represented by <paramref name="result"/> to finish.
        /// </summary>
        /// <param name="result">The result returned by 'BeginInvoke'.</param>
        /// <returns>The return value of the invoked method.</returns>
        /// <exception cref="ArgumentNullException">Thrown if the Synchronizer is not set.</exception>
        protected object EndInvoke(IAsyncResult result)
        {
            if (this.Synchronizer == null)
            {
                throw new ArgumentNullException(Resources.ExceptionChannelModuleSynchronizer);
            }

            return this.Synchronizer.EndInvoke(result);
        }

        /// <summary>
        /// Calls the <paramref name="method"/> to be executed in the synchronizer's thread.
        /// </summary>
        /// <param name="method">The method to execute.</param>
        /// <param name="args">The arguments to be passed to the method.</param>
        /// <exception cref="ArgumentNullException">Thrown if the Synchronizer is not set.</exception>
        protected object Invoke(Delegate method, object[] args)
        {
            if (this.Synchronizer == null)
            {
                throw new ArgumentNullException(Resources.ExceptionChannelModuleSynchronizer);
            }

            return this.Synchronizer.Invoke(method, args);
        }

        protected bool InvokeRequired
        {
            get
            {
                return (this.Synchronizer != null) && this.Synchronizer.InvokeRequired;
            }
        }

        #endregion
    }
}
