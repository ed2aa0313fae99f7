namespace NORRIRA.Core.Synchronization
{
    using System;
    using System.Reflection;
    using System.Threading;
    using NORRIRA.Core.Trace;
    using Properties = NORRIRA.Core.Properties;

    /// <summary>
    /// Represent an object that encapsulates the information about the invocation
    /// of an asynchronous operation.
    /// </summary>
    [Serializable]
    public partial class WorkItem : AsyncResult
    {
        #region Constructors

        #region WorkItem(object, Delegate, object[])
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkItem" /> class.
        /// </summary>
        /// <param name="asyncState">An asynchronous state object.</param>
        /// <param name="method">The target method to invoke.</param>
        /// <param name="arguments">An array containing the method arguments.</param>
        public WorkItem(object asyncState, Delegate method, object[] arguments) :
            this(false, asyncState, method, arguments)
        {
        }
        #endregion

        #region WorkItem(SendOrPostCallback, object)
        /// <summary> 
        /// Initializes a new instance of the <see cref="WorkItem" /> class.
        /// </summary>
        /// <param name="callback">The callback to call.</param>
        /// <param name="argument">The argument to pass to the callback.</param>
        public WorkItem(SendOrPostCallback callback, object argument)
            : base(null, null, false, false)
        {
            this.callback = callback;
            this.argument = argument;
            this.delayedInvoke = true;
        }
        #endregion

        #endregion

        #region Public Methods

        #region Invoke()
        /// <summary>
        /// Invokes the work item operation.
        /// </summary>
        public void Invoke()
        {
            object returnValue = null;

            try
            {
                if (this.callback != null)
                {
                    this.callback(this.argument);
                }
                else
                {
                    returnValue = this.method.DynamicInvoke(this.arguments);
                }
            }
            catch (TargetInvocationException e)
            {
                this.exception = e.InnerException;
            }
            catch (Exception e)
            {
                // This exception is stored in AsyncResult so that the EndInvoke caller would throw it
                // In addition, it is also logged here because delegates can be
                // posted or executed in a Thread from the ThreadPool (when
                // ThreadAdapter.StartThread and ThreadAdapter.StopThread are not provided).
                // In such case and even if EndInvoke is called, the delegates are executed asynchronously
                // and the trace is useful (i.e exception is not provoking thread invocation to end)
                this.exception = e;
                Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, Properties.Resources.StringWorkItemException, e.ToString());
            }

            if (!this.DelayedInvoke || (this.exception != null))
            {
                this.DoneInternal(returnValue);
            }
        }
        #endregion

        #region Done(object)
        /// <summary>
        /// Marks the asynchronous operation as done and set the method return value.
        /// </summary>
        /// <param name="returnValue">The method return value.</param>
        public void Done(object returnValue)
        {
            if (!this.DelayedInvoke)
            {
                throw new InvalidOperationException(Properties.Resources.StringWorkItemInvalidOperationException);
            }

            this.DoneInternal(returnValue);
        }
        #endregion

        #endregion

        #region Public Properties

        #region Exception
        /// <summary>
        /// Gets the exception associated with the operation executed by this work item.
        /// </summary>
        /// <value>The inner exception.</value>
        public Exception Exception
        {
            get { return this.exception; }
        }
        #endregion

        #region MethodReturnedValue
        /// <summary>
        /// Gets or sets the value returned by the target method in asynchronous calls.
        /// </summary>
        /// <value>The value returned by the target method in asynchronous calls.</value>
        public object MethodReturnedValue
        {
            get { return this.methodReturnedValue; }
            set { this.methodReturnedValue = value; }
        }
        #endregion

        #endregion

        #region Internal Members

        #region Clean
        /// <summary>
        /// Cleans the instance of <see cref="WorkItem" /> class.
        /// </summary>
        internal void Clean()
        {
            this.DoneInternal(null);
        }
        #endregion

        #endregion

        #region Private Methods

        #region DoneInternal(object)
        /// <summary>
        /// Marks the asynchronous operation as done and set the method return value internally.
        /// </summary>
        /// <param name="returnValue">The method return value.</param>
        private void DoneInternal(object returnValue)
        {
            // Set the method return value
            this.MethodReturnedValue = returnValue;

            // Finally, set the result as completed
            ManualResetEvent doneEvent = this.WaitHandle as ManualResetEvent;
            if (doneEvent != null)
            {
                doneEvent.Set();
            }

            this.Completed = true;
        }
        #endregion

        #endregion

        #region Private Properties

        #region DelayedInvoke
        /// <summary>
        /// Gets a value indicating whether a delayed invoked is required or not.
        /// </summary>
        /// <value><c>true</c> if delayed invoked is required; otherwise, <c>false</c>.</value>
        private bool DelayedInvoke
        {
            get 
            {
                return this.delayedInvoke; 
            }
        }
        #endregion

        #endregion

        #region Private Fields
        /// <summary>
        /// The callback to execute
        /// </summary>
        private readonly SendOrPostCallback callback;

        /// <summary>
        /// The method to invoke
        /// </summary>
        private readonly Delegate method;

        /// <summary>
        /// The argument to pass to callback method
        /// </summary>
        private readonly object argument;

        /// <summary>
        /// The arguments to pass to the method to invoke.
        /// </summary>
        private readonly object[] arguments;

        /// <summary>
        /// The value returned by the method
        /// </summary>
        private volatile object methodReturnedValue;

        /// <summary>
        /// <c>true</c> if the work item requires a delayed invoke broadcasting.
        /// </summary>
        private readonly bool delayedInvoke;

        /// <summary>
        /// The exception that can raise during asynchronous operation invoke.
        /// </summary>
        private Exception exception;
        #endregion
    }
}
