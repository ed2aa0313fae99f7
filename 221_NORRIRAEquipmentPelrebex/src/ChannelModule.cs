using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Pelrebex.Additions;
using ArgumentNullException = System.ArgumentNullException;
using IAsyncResult = System.IAsyncResult;

namespace NORRIRA.Equipment.Pelrebex
{
    /// <summary>
    /// A class that groups Pelrebex channels together.
    /// </summary>
    public abstract class ChannelModule : IDisposable, IChannelModule
    {
        #region Constructors

        protected ChannelModule()
        {
        }
        #endregion

        #region Public

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void AttachSynchronizer(Synchronizer synchronizer)
        {
            if (synchronizer != null && synchronizer.IsAlive)
            {
                Synchronizer = synchronizer;
                OnAttachSynchronizer();
            }
        }

        public void Activate()
        {
            if (Synchronizer == null)
                throw new ArgumentNullException(Properties.Resources.ExceptionChannelModuleSynchronizer);
            if (InvokeRequired)
            {
                Invoke(new ActivateHandler(Activate), new object[0]);
            }
            else
            {
                if (Active)
                    return;
                Active = true;
                OnActivate();
            }
        }

        public void Deactivate()
        {
            if (InvokeRequired)
            {
                Invoke(new DeactivateHandler(Deactivate), new object[0]);
            }
            else
            {
                if (!Active)
                    return;
                Active = false;
                OnDeactivate();
            }
        }


        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ChannelModule"/> is active.
        /// </summary>
        /// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
        public bool Active { get;  private set; }

        /// <summary>
        /// Gets or sets the equipment monitor.
        /// </summary>
        /// <value>The equipment monitor.</value>
        public IEquipmentMonitor EquipmentMonitor { get; set; }

        /// <summary>
        /// Gets or sets the find module.
        /// </summary>
        /// <value>The find module.</value>
        public Func<Type, IChannelModule> FindModule { get; set; }

        #endregion

        #region Internal properties

        /// <summary>
        /// Gets the synchronizer.
        /// </summary>
        /// <value>The synchronizer.</value>
        internal Synchronizer Synchronizer { get; private set; }

        #endregion

        #region Delegates

        private delegate void ActivateHandler();

        private delegate void DeactivateHandler();

        #endregion

        #region Protected



        /// <summary>
        /// Releases unmanaged and - optionally - managed resources. (See https://msdn.microsoft.com/en-us/library/b1yfkh5e(v=vs.140).aspx for information).
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
                return;
            try
            {
                OnDispose(disposing);
            }
            finally
            {
                Disposed = true;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ChannelModule"/> is disposed.
        /// </summary>
        /// <value><c>true</c> if disposed; otherwise, <c>false</c>.</value>
        protected bool Disposed { get; set; }

        protected virtual void OnDispose(bool disposing)
        {
            Synchronizer = null;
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
        /// Adds a timer to the collection of timers managed by the synchronizer.
        /// </summary>
        /// <param name="timer">The timer to add.</param>
        /// <exception cref="ArgumentNullException">The synchronizer is null.</exception>
        protected void AddTimer(SynchronizeTimer timer)
        {
            if (Synchronizer == null)
                throw new ArgumentNullException(Properties.Resources.ExceptionChannelModuleSynchronizer);
            if (timer == null)
                return;
            timer.SynchronizingObject = Synchronizer;
        }

        /// <summary>
        /// Removes the specified timer from the collection of timers managed by the synchronizer.
        /// </summary>
        /// <param name="timer">The timer to remove.</param>
        protected static void RemoveTimer(SynchronizeTimer timer)
        {
            if (timer == null)
                return;
            timer.Stop();
            timer.SynchronizingObject = null;
        }

        /// <summary>
        /// Begins an asynchronous operation to execute the specified method on the main.
        /// </summary>
        /// <param name="method">A delegate to a method seen inside the execution context this is trying to execture.</param>
        /// <param name="args">An array of objects to be passed as arguments to the specified delegate.</param>
        /// <returns>An <see cref="IAsyncResult"/> object that can be used to wait for the method to complete.</returns>
        /// <exception cref="ArgumentNullException">The synchronizer is null.</exception>
        protected IAsyncResult BeginInvoke(Delegate method,
                                           object[] args)
        {
            if (Synchronizer == null)
                throw new ArgumentNullException(Properties.Resources.ExceptionChannelModuleSynchronizer);
            return Synchronizer.BeginInvoke(method, args);
        }

        /// <summary>
        /// Begins a delayed asynchronous operaion on the synchronizer's thread.
        /// </summary>
        /// <param name="workItem">Returns the work item that was posted to the syncrhonizer.  This is usually used for cancelling the delayed work.</param>
        /// <param name="method">A delegate to a called method on the synchronizer's thread.</param>
        /// <param name="args">An array of objects to be passed to the method.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design", "CA1021",
            Justification = "The users of this class should know how to use out parameter")]
        protected void BeginDelayedInvoke(out WorkItem workItem,
                                          Delegate method, params object[] args)
        {
            if (Synchronizer == null)
                throw new ArgumentNullException(Properties.Resources.ExceptionChannelModuleSynchronizer);
            Synchronizer.BeginDelayedInvoke(out workItem, method, args);
        }

        /// <summary>
        /// Waits for the asynchronously executing method that was called to complete.
        /// </summary>
        /// <param name="result">An IAsyncResult object returned by a call to BeginInvoke().</param>
        /// <returns>An object that represents the return value of the invoked method.</returns>
        /// <exception cref="ArgumentNullException">The synchronizer is null.</exception>
        protected object EndInvoke(IAsyncResult result)
        {
            if (Synchronizer == null)
                throw new ArgumentNullException(Properties.Resources.ExceptionChannelModuleSynchronizer);
            return Synchronizer.EndInvoke(result);
        }

        /// <summary>
        /// Executes the specified method on the same thread that the internal worker thread.
        /// </summary>
        /// <param name="method">A delegate to a method.</param>
        /// <param name="args">An array of objects to be passed as arguments to the specified delegate.</param>
        /// <returns>The return value from the delegate being invoked or null if the delegate has no return value.</returns>
        /// <exception cref="ArgumentNullException">The synchronizer is null.</exception>
        protected object Invoke(Delegate method, object[] args)
        {
            return Synchronizer != null
                       ? Synchronizer.Invoke(method, args)
                       : throw new ArgumentNullException(Properties.Resources.ExceptionChannelModuleSynchronizer);
        }

        /// <summary>
        /// Checks if invoke is required and not on the main thread.
        /// </summary>
        protected bool InvokeRequired
        {
            get
            {
                return Synchronizer != null && Synchronizer.InvokeRequired;
            }
        }
        #endregion
    }
}
