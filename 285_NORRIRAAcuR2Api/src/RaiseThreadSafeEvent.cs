/*
 * Raises an EventHandler<T> with a fixed sender by calling each subscriber separately, so an
 * exception from one subscriber neither reaches the raiser nor stops the rest. Instances are made
 * through NewInstance. The one-argument form selects asynchronous raising, where each subscriber
 * is started through BeginInvoke and Raise does not wait for it. Dispose only drops the sender, so
 * Raise still works afterwards but passes null as the sender.
 */
namespace NORRIRA.AcuR2Api
{
    using System;

    public sealed class RaiseThreadSafeEvent : IDisposable
    {
        private bool disposed;

        private object sender;

        private bool isAsync;

        #region Public Static Methods

        /// <summary>
        /// Selects asynchronous raising through the one-argument constructor, which passes true for
        /// isAsync.
        /// </summary>
        public static RaiseThreadSafeEvent NewInstance(object sender)
        {
            return new RaiseThreadSafeEvent(sender);
        }

        public static RaiseThreadSafeEvent NewInstance(object sender, bool isAsync)
        {
            return new RaiseThreadSafeEvent(sender, isAsync);
        }
        #endregion

        #region Public Methods

        public void Raise<T>(EventHandler<T> eventHandler, T args) where T : EventArgs
        {
            if (this.isAsync)
            {
                this.RaiseAsync(eventHandler, args);
            }
            else
            {
                this.RaiseSync(eventHandler, args);
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RaiseThreadSafeEvent"/> class.
        /// </summary>
        private RaiseThreadSafeEvent(object sender)
            : this(sender, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RaiseThreadSafeEvent"/> class.
        /// </summary>
        private RaiseThreadSafeEvent(object sender, bool isAsync)
        {
            this.sender = sender;
            this.isAsync = isAsync;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Dispose
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!this.Disposed)
            {
                try
                {
                    this.sender = null;
                }
                finally
                {
                    this.Disposed=true;
                }
            }
        }

        private bool Disposed
        {
            get { return this.disposed; }
            set { this.disposed = value; }
        }

        private void RaiseAsync<T>(EventHandler<T> eventHandler, T args) where T : EventArgs
        {
            // A null handler means there are no subscribers, and nothing is raised.
            var delegates = eventHandler != null ? eventHandler.GetInvocationList() : null;
            if (delegates != null)
            {
                foreach (var @delegate in delegates)
                {
                    var nextHandler = (EventHandler<T>)@delegate;
                    try
                    {
                        // Starts the subscriber on a pool thread and discards the IAsyncResult.
                        // Without EndInvoke, an exception thrown by the subscriber never reaches
                        // this catch, which only sees failures to start the call.
                        nextHandler.BeginInvoke(this.sender, args, null, null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void RaiseSync<T>(EventHandler<T> eventHandler, T args) where T : EventArgs
        {
            if (eventHandler != null)
            {
                // Takes a snapshot of the subscribers at call time; handlers added or removed
                // during this pass do not change it.
                var delegates = eventHandler.GetInvocationList();
                foreach (var @delegate in delegates)
                {
                    var nextHandler = (EventHandler<T>)@delegate;
                    try
                    {
                        // Runs on the calling thread in subscription order. An exception is
                        // swallowed, and the next subscriber still runs.
                        nextHandler.Invoke(this.sender, args);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        
        #endregion
    }
}
