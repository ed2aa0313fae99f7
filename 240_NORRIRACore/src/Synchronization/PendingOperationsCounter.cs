namespace NORRIRA.Core.Synchronization
{
    using System;
    using System.Threading;

    /// <summary>
    /// This class groups the functionality required to disposed objects when all asynchorous operations are done.
    /// </summary>
    public class PendingOperationsCounter : IDisposableImpl
    {
        #region Private Fields

        /// <summary>
        /// Signaled when all pending operations are done.
        /// </summary>
        private readonly ManualResetEvent operationDone;

        /// <summary>
        /// The variable is used as a operations counter
        /// </summary>
        private long pendingOperations;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PendingOperationsCounter" /> class.
        /// </summary>
        public PendingOperationsCounter()
        {
            this.operationDone = new ManualResetEvent(false);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Initializes the pending operations counter
        /// </summary>
        public void InitializeOperations()
        {
            this.operationDone.Reset();
            Interlocked.Exchange(ref this.pendingOperations, 0);
        }

        /// <summary>
        /// Causes the waiting thread to block indefinitely until all pending operations are done.
        /// </summary>
        /// <returns><c>true</c> when there are no pending operations; <c>false</c> when timeout expired and there are still pending operations.</returns>
        public bool WaitForPendingOperations()
        {
            return (Interlocked.Read(ref this.pendingOperations) == 0) || this.operationDone.WaitOne();
        }

        /// <summary>
        /// Causes the waiting thread to block as long as the timeout interval until all pending operations are done.
        /// </summary>
        /// <param name="timeout"><see cref="TimeSpan"/> structure sets the amount of time to wait for the operation to complete.</param>
        /// <returns><c>true</c> when there are no pending operations; <c>false</c> when timeout expired and there are still pending operations.</returns>
        public bool WaitForPendingOperations(TimeSpan timeout)
        {
            if (Interlocked.Read(ref this.pendingOperations) == 0)
            {
                return true;
            }

            return this.operationDone.WaitOne(timeout, false);
        }

        /// <summary>
        /// Indicates that a new operation is pending.
        /// </summary>
        public void IncrementOperationCount()
        {
            Interlocked.Increment(ref this.pendingOperations);
        }

        /// <summary>
        /// Indicates that a new operation is done
        /// </summary>
        public void DecrementOperationCount()
        {
            Interlocked.Decrement(ref this.pendingOperations);
            if (Interlocked.Read(ref this.pendingOperations) == 0)
            {
                this.operationDone.Set();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the number of pending operations.
        /// </summary>
        /// <value>The number of pending operations.</value>
        public long PendingOperations
        {
            get { return Interlocked.Read(ref this.pendingOperations); }
        }

        /// <summary>
        /// Gets the wait handle.
        /// </summary>
        /// <value>An implementation of <see cref="WaitHandle"/>, see remarks.</value>
        /// <remarks>
        /// Methods calls in returned wait handle will be rejected after object disposal.
        /// This method is provided to use when is needed to test if the wait handle was signaled.
        /// The rest of methods MUST be used.
        /// </remarks>
        public WaitHandle WaitHandle
        {
            get { return this.operationDone; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// When <paramref name="disposing"/> is <c>true</c> this method must dispose all the managed resources used by this instance,
        /// if it is <c>false</c> no managed resources should be disposed.
        /// </summary>
        /// <param name="disposing">If set to <c>true</c>, the method was called from Dispose and all resources are alive; otherwise, if it is <c>false</c>,
        /// the method was called from the finalizer and some resources could be disposed already.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.operationDone.Dispose();
            }
        }
        #endregion
    }
}
