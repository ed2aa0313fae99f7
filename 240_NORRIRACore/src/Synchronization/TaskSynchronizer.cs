using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.IO;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;

namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// Provides task based thread synchronization infrastructure implementation.
    /// </summary>
    public class TaskSynchronizer : IDisposableImpl
    {
        #region Public Methods

        /// <summary>
        /// Initializes a new instance of <see cref="TaskSynchronizer"/>.
        /// </summary>
        /// <param name="threadName">The thread name associated with dedicated thread used for scheduling tasks.</param>
        /// <param name="scheduler">The task scheduler used for task scheduling.</param>
        public TaskSynchronizer(string threadName = null, TaskScheduler scheduler = null)
            : base()
        {
            this.completed = new ManualResetEvent(false);
            this.inputSubject = new Subject<Task>();
            this.inputSubscription = inputSubject.ObserveOn(TaskPoolScheduler.Default).Subscribe(this.OnRunTask, this.OnStopSynchronizer);
            this.SynchronizeInvokeObject = new SynchronizingObject(this);
        }

        /// <summary>
        /// Gets the <see cref="System.ComponentModel.ISynchronizeInvoke"/> implemetation associated with this instance of <see cref="TaskSynchronizer"/>.
        /// </summary>
        public ISynchronizeInvoke SynchronizeInvokeObject { get; private set; }

        /// <summary>
        /// Gets the value indicating whether an invoke is required.
        /// </summary>
        public bool InvokeRequired
        {
            get { return Thread.CurrentThread.ManagedThreadId != this.currentThread; }
        }

        /// <summary>
        /// Starts the synchronizer.
        /// </summary>
        /// <returns><c>true</c> if started; otherwise <c>false</c>.</returns>
        public Boolean Start()
        {
            Task<Boolean> startTask = this.StartAsync();
            startTask.Wait();
            return startTask.Result;
        }

       /// <summary>
        /// Starts the synchronizer.
        /// </summary>
        /// <returns>The task object (<see cref="System.Threading.Tasks.Task{Boolean}"/>) that performs the actual operation.</returns>
        public Task<Boolean> StartAsync()
        {
            return this.DoRunAsync(new Task<bool>(this.StartSynchronizer), false);
        }

        /// <summary>
        /// Stops the synchronizer.
        /// </summary>
        /// <returns><c>true</c> if stopped or already stopped; otherwise <c>false</c>.</returns>
        public Boolean Stop()
        {
            if (this.IsAlive == false)
            {
                return true;
            }
            return StopSynchronizer();
        }

       /// <summary>
        /// Stops the synchronizer.
        /// </summary>
        /// <returns>The task object (<see cref="System.Threading.Tasks.Task{Boolean}"/>) that performs the actual operation.</returns>
        public Task<Boolean> StopAsync()
        {
            return Task<Boolean>.Factory.StartNew(this.StopSynchronizer);
        }

        /// <summary>
        /// Gets the value indicating whether the synchronizer is alive.
        /// </summary>
        public Boolean IsAlive { get; private set; }

        /// <summary>
        /// Represents the method that will be called when the synchronizer has started and about to enter its message loop.
        /// </summary>
        /// <value>A delegate.</value>
        public Func<Boolean> Started { get; set; }

        /// <summary>
        /// Gets or sets the method that will be called when the synchronizer has stopped.
        /// </summary>
        /// <value>A delegate.</value>
        public Action Stopped { get; set; }

        /// <summary>
        /// Dispatches a <see cref="System.Threading.Tasks.Task"/> caused asynchronously.
        /// </summary>
        /// <param name="task">The task to be run.</param>
        /// <returns>The task (<see cref="System.Threading.Tasks.Task"/>) being run.</returns>
        public Task RunAsync(Task task)
        {
            return this.DoRunAsync(task);
        }

        /// <summary>
        /// Dispatches a <see cref="System.Threading.Tasks.Task{TResult}"/> caused asynchronously.
        /// </summary>
        /// <typeparam name="TResult">The task result type.</typeparam>
        /// <param name="task">The task to be run.</param>
        /// <returns>The task (<see cref="System.Threading.Tasks.Task"/>) being run.</returns>
        public Task<TResult> RunAsync<TResult>(Task<TResult> task)
        {
            return this.DoRunAsync(task);
        }

        /// <summary>
        /// Runs the specified method synchronously.
        /// </summary>
        /// <param name="method">The method to run specified as a <see cref="System.Action"/>.</param>
        /// <remarks>
        /// The caller thread is blocked until <paramref name="method"/> completes.
        /// </remarks>
        public void Run(Action method)
        {
            Task task = RunAsync(method);
            task.Wait();
        }

        /// <summary>
        /// Runs the specified method asynchronously.
        /// </summary>
        /// <param name="method">The method to run specified as a <see cref="System.Action"/>.</param>
        /// <remarks>
        /// The caller thread doesn't block.
        /// </remarks>
        public Task RunAsync(Action method)
        {
            return RunAsync(new Task(method));
        }

        /// <summary>
        /// Runs the specified method synchronously.
        /// </summary>
        /// <typeparam name="T1">The first parameter type.</typeparam>
        /// <param name="method">The method to run specified as a <see cref="System.Action"/>.</param>
        /// <param name="arg1">The <typeparam ref="T1"/> value passed to the method as its first argument.</param>
        /// <remarks>
        /// The caller thread is blocked until <paramref name="method"/> completes.
        /// </remarks>
        public void Run<T1>(Action<T1> method, T1 arg1)
        {
            Task task = this.RunAsync(method, arg1);
            task.Wait();
        }

        /// <summary>
        /// Runs the specified method asynchronously.
        /// </summary>
        /// <typeparam name="T1">The first parameter type.</typeparam>
        /// <param name="method">The method to run specified as a <see cref="System.Action"/>.</param>
        /// <param name="arg1">The <typeparam ref="T1"/> value passed to the method as its first argument.</param>
        /// <remarks>
        /// The caller thread doesn't block.
        /// </remarks>
        public Task RunAsync<T1>(Action<T1> method, T1 arg1)
        {
            return RunAsync(new Task(() => method(arg1)));
        }

        /// <summary>
        /// Runs the specified method synchronously and returns the value of <typeparamref name="TResult"/>.
        /// </summary>
        /// <typeparam name="TResult">The return value type.</typeparam>
        /// <param name="method">The method to run specified as a <see cref="System.Func{TResult}"/>.</param>
        /// <returns>The value of <typeparamref name=" TResult"/> type.</returns>
        /// <remarks>
        /// The caller thread is blocked until <paramref name="method"/> completes and the method's return value is obtained.
        /// </remarks>
        public TResult Run<TResult>(Func<TResult> method)
        {
            Task<TResult> task = RunAsync(method);
            task.Wait();
            return task.Result;
        }

        /// <summary>
        /// Runs the specified method asynchronously and returns the value of <typeparamref name="TResult"/>.
        /// </summary>
        /// <typeparam name="TResult">The return value type.</typeparam>
        /// <param name="method">The method to run specified as a <see cref="System.Func{TResult}"/>.</param>
        /// <returns>The value of <typeparamref name=" TResult"/> type.</returns>
        /// <remarks>
        /// The caller thread doesn't block.
        /// </remarks>
        public Task<TResult> RunAsync<TResult>(Func<TResult> method)
        {
            return RunAsync(new Task<TResult>(method));
        }

        /// <summary>
        /// Runs the specified method synchronously and returns the value of <typeparamref name="TResult"/>.
        /// </summary>
        /// <typeparam name="T1">The first parameter type.</typeparam>
        /// <typeparam name="TResult">The return value type.</typeparam>
        /// <param name="method">The method to run specified as a <see cref="System.Func{TResult}"/>.</param>
        /// <param name="arg1">The <typeparam ref="T1"/> value passed to the method as its first argument.</param>
        /// <returns>The value of <typeparamref name=" TResult"/> type.</returns>
        /// <remarks>
        /// The caller thread is blocked until <paramref name="method"/> completes and the method's return value is obtained.
        /// </remarks>
        public TResult Run<T1, TResult>(Func<T1, TResult> method, T1 arg1)
        {
            Task<TResult> task = this.RunAsync(method, arg1);
            task.Wait();
            return task.Result;
        }

        /// <summary>
        /// Runs the specified method asynchronously and returns the value of <typeparamref name="TResult"/>.
        /// </summary>
        /// <typeparam name="T1">The first parameter type.</typeparam>
        /// <typeparam name="TResult">The return value type.</typeparam>
        /// <param name="method">The method to run specified as a <see cref="System.Func{TResult}"/>.</param>
        /// <param name="arg1">The <typeparam ref="T1"/> value passed to the method as its first argument.</param>
        /// <returns>The value of <typeparamref name=" TResult"/> type.</returns>
        /// <remarks>
        /// The caller thread doesn't block.
        /// </remarks>
        public Task<TResult> RunAsync<T1, TResult>(Func<T1, TResult> method, T1 arg1)
        {
            return RunAsync(new Task<TResult>(() => method(arg1)));
        }

        /// <summary>
        /// Runs the specified method with external asynchronous completion.
        /// </summary>
        /// <typeparam name="TResult">The return value type.</typeparam>
        /// <param name="method">The method to be run.</param>
        /// <returns>A <see cref="System.Threading.Tasks.TaskCompletionSource{TResult}"/> instance that encapsulates the value of <paramref name="TResult"/>.</returns>
        public TaskCompletionSource<TResult> RunWithExternalCompletionAsync<TResult>(Func<TResult> method)
        {
            TaskCompletionSource<TResult> source = new TaskCompletionSource<TResult>();

            // Run the method asynchronously
            this.RunAsync(new Task<TResult>(() =>
            {
                try
                {
                    // Invoke the method
                    method();
                }
                catch (Exception ex)
                {
                    // Propagate any cought exception
                    source.TrySetException(ex);
                }

                // Wait for the external completion and return its result
                return source.Task.Result;
            }));

            // Return the source
            return source;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called when the instance is being disposed of.
        /// </summary>
        /// <param name="disposing"><c>true</c> if the instance is being explicitly disposed of; otherwise <c>false</c> if the instance is being disposed of non-determistically by the garbage collector.</param>
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing == true)
            {
                // Stop synchronizer
                this.Stop();
            
                if (this.inputSubscription != null)
                {
                    this.inputSubscription.Dispose();
                    this.inputSubscription = null;
                }

                if (this.completed != null)
                {
                    this.completed.Dispose();
                    this.completed = null;
                }
            }
        }

        private void OnRunTask(Task t)
        {
            // Save context
            SynchronizationContext syncContext = SynchronizationContext.Current;
            try
            {
                // Set current context
                SynchronizationContext.SetSynchronizationContext(TaskSynchronizerSynchronizationContext.Create(this));
                currentThread = Thread.CurrentThread.ManagedThreadId;

                // Run and wait
                t.RunSynchronously();
            }
            finally
            {
                // Restore context
                SynchronizationContext.SetSynchronizationContext(syncContext);
                currentThread = -1;
            }
        }

        private Boolean StartSynchronizer()
        {
            Boolean isAlive = this.IsAlive;
            if (isAlive == false)
            {
                isAlive = this.IsAlive = this.OnStartSynchronizer();
            }
            return isAlive;
        }

        private Boolean StopSynchronizer()
        {
            if (this.IsAlive == false)
            {
                return true;
            }

            try
            {
                this.inputSubject.OnCompleted();

                // Wait until th processing loop stopped
                this.completed.WaitOne();
            }
            finally
            {
                this.IsAlive = false;
            }
            return true;
        }

        private Boolean OnStartSynchronizer()
        {
            Boolean started = true;
            if (this.Started != null)
            {
                // Run call-back
                started = this.Started();
            }
            return started;
        }

        private void OnStopSynchronizer()
        {
            try
            {
                currentThread = Thread.CurrentThread.ManagedThreadId;
                if (this.Stopped != null)
                {
                    this.Stopped();
                }
            }
            finally 
            {
                currentThread = -1;
                this.completed.Set();
            }
        }

        private Task DoRunAsync(Task task, Boolean validate = true)
        {
            if (validate)
            {
                EnsureState();
                EnsureTask(task);
            }
            this.inputSubject.OnNext(task);
            return task;
        }

        private Task<TResult> DoRunAsync<TResult>(Task<TResult> task, Boolean validate = true)
        {
            if (validate)
            {
                EnsureState();
                EnsureTask(task);
            }
            this.inputSubject.OnNext(task);
            return task;
        }

        private static void EnsureTask(Task task)
        {
            if (task.Status == TaskStatus.Created) return;

            throw new InvalidOperationException(Properties.Strings.StringSynchronizerRunTaskInvalidOperationException);
        }

        private void EnsureState()
        {
            if (this.IsAlive == false)
            {
                throw new InvalidOperationException(Properties.Resources.StringSynchronizerInvokeInvalidOperationException);
            }
        }

        #endregion

        #region Private Fields

        private readonly Subject<Task> inputSubject;
        private int currentThread;
        private IDisposable inputSubscription;
        private ManualResetEvent completed;

        #endregion

        #region Private SynchronizingObject Type...

        /// <summary>
        /// Provides <see cref="System.ComponentModel.ISynchronizeInvoke"/> implemetation for synchronous invocation.
        /// </summary>
        private class SynchronizingObject : ISynchronizeInvoke
        {
            private readonly TaskSynchronizer synchronizer;

            /// <summary>
            /// Asynchronously executes the delegate on the thread that owns the object's underlying window handle.
            /// </summary>
            /// <param name="method">A delegate to a method that takes parameters of the same number and type that are contained in the args parameter.</param>
            /// <param name="args">An array of type <see cref="System.Object"/> to pass as arguments to the given method. This can be a null reference (Nothing in Visual Basic) if the method takes no arguments.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> interface that represents the asynchronous operation started by calling this method.</returns>
            public IAsyncResult BeginInvoke(Delegate method, Object[] args)
            {
                if (this.synchronizer.IsAlive == false)
                {
                    throw new InvalidOperationException(Properties.Resources.StringSynchronizerInvokeInvalidOperationException);
                }
                Task<Object> invocation = synchronizer.RunAsync(() => method.DynamicInvoke(args));
                return invocation;
            }

            /// <summary>
            /// Retrieves the return value of the asynchronous operation represented by the <see cref="System.IAsyncResult"/> passed.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> interface that represents the asynchronous operation started by calling <see cref="System.ComponentModel.ISynchronizeInvoke.BeginInvoke"/>.</param>
            /// <returns>An <see cref="System.Object"/> that represents the return value generated by the asynchronous operation.</returns>
            public Object EndInvoke(IAsyncResult result)
            {
                if (result == null) throw new ArgumentNullException("result");

                Task<Object> task = result as Task<Object>;
                WorkItem workItem = result as WorkItem;

                Object returnValue = null;

                try
                {
                    result.AsyncWaitHandle.WaitOne();

                    returnValue = (task != null) ? task.Result : ((workItem != null) ? workItem.MethodReturnedValue : null);
                }
                catch (AggregateException aException)
                {
                    aException.Flatten();
                    Exception exception = aException.InnerException;
                    if (exception is System.Reflection.TargetInvocationException)
                    {
                        exception = exception.InnerException;
                    }

                    throw new System.Reflection.TargetInvocationException("An error occurred during the invocation.", exception);
                }
                return returnValue;
            }

            /// <summary>
            /// Synchronously executes the delegate on the thread that owns the object's underlying window handle, with the specified list of arguments.
            /// </summary>
            /// <param name="method">A delegate to a method that takes parameters of the same number and type that are contained in the args parameter.</param>
            /// <param name="args">An array of type <see cref="System.Object"/> to pass as arguments to the given method. This can be a null reference (Nothing in Visual Basic) if the method takes no arguments.</param>
            /// <returns>An <see cref="System.Object"/> that represents the return value from the delegate being invoked, or a null reference (Nothing in Visual Basic) if the delegate has no return value.</returns>
            public Object Invoke(Delegate method, Object[] args)
            {
                IAsyncResult invocation = this.BeginInvoke(method, args);
                return this.EndInvoke(invocation);
            }

            /// <summary>
            /// Gets a value indicating whether the caller must call an invoke method when making method calls to the underlying window handle of this instance.
            /// </summary>
            public Boolean InvokeRequired
            {
                get
                {
                    return synchronizer.InvokeRequired;
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="SynchronizingObject"/> class.
            /// </summary>
            /// <param name="synchronizer">The synchronizer.</param>
            public SynchronizingObject(TaskSynchronizer synchronizer)
                : base()
            {
                this.synchronizer = synchronizer;
            }
        }
        #endregion
    }
}
