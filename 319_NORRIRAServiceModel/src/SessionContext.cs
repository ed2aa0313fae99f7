namespace NORRIRA.ServiceModel
{
    #region Using Directives

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.Remoting.Lifetime;
    using System.Threading;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Timers;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Domain;

    #endregion



    public sealed partial class SessionContext<TSettingsSet> : MarshalByRefObject, ISponsor, IDisposable, ISessionContext<TSettingsSet> where TSettingsSet : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
    {
        #region Constant(s)

        /// <summary>
        /// The renewal duration in seconds
        /// </summary>
        private const double renewalDurationInSeconds = 5.0;

        /// <summary>
        /// The progress interval in seconds
        /// </summary>
        private const double progressIntervalInSeconds = 1.0;

        /// <summary>
        /// The infinite timeout in milliseconds
        /// </summary>
        private const double millisecondsTimeoutInfinite = Timeout.Infinite;

        /// <summary>
        /// The index returned by a wait that timed out
        /// </summary>
        private const int waitTimeoutOrAbort = WaitHandle.WaitTimeout;

        #endregion

        #region Field(s)

        /// <summary>
        /// The progress reporter
        /// </summary>
        private readonly System.Action<ProgressReport> progress;

        /// <summary>
        /// The abort handler
        /// </summary>
        private Action abortHandler;

        /// <summary>
        /// The done
        /// </summary>
        private readonly AutoResetEvent done;

        /// <summary>
        /// The exception
        /// </summary>
        private ServiceExecutionException exception;

        /// <summary>
        /// The cancellation token
        /// </summary>
        private readonly CancellationToken cancellationToken;

        /// <summary>
        /// The cancellation registration
        /// </summary>
        private readonly CancellationTokenRegistration cancellationRegistration;

        /// <summary>
        /// The cancellation token source
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// The progress queue
        /// </summary>
        private readonly ConcurrentQueue<ProgressReport> progressQueue;

        /// <summary>
        /// The progress timer
        /// </summary>
        private readonly ISharedTimer progressTimer;

        /// <summary>
        /// The synchronize root
        /// </summary>
        private readonly object syncRoot;

        /// <summary>
        /// The timer token
        /// </summary>
        private CancellationTokenSource timerToken;

        /// <summary>
        /// The provider label
        /// </summary>
        private readonly string providerLabel;

        #endregion

        #region Backing Field(s)

        /// <summary>The backing field for the <see cref="Settings" /> property.</summary>
        private TSettingsSet settingsSet;

        /// <summary>The backing field for the <see cref="SessionIdentity" /> property.</summary>
        private int sessionIdentity;

        /// <summary>The backing field for the <see cref="Tracer" /> property.</summary>
        private ITracer tracer;

        /// <summary>The backing field for the <see cref="Disposed" /> property.</summary>
        private bool disposed;

        #endregion Eof Backing Field(s)

        #region Front

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting resources.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly")]
        [SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Renewals the specified lease.
        /// </summary>
        /// <param name="lease">The lease.</param>
        /// <returns></returns>
        public TimeSpan Renewal(ILease lease)
        {
            TimeSpan result = TimeSpan.FromSeconds(SessionContext<TSettingsSet>.renewalDurationInSeconds);
            if (Disposed)
            {
                result = TimeSpan.Zero;
                lease.Unregister(this);
            }
            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionContext{TSettingsSet}"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="token">The token.</param>
        /// <param name="progress">The progress.</param>
        /// <param name="serviceProviderLabel">The service provider label.</param>
        /// <param name="serviceSessionIdentity">The service session identity.</param>
        /// <param name="timer">The timer.</param>
        internal SessionContext(TSettingsSet settings, CancellationToken token, System.Action<ProgressReport> progress, Label serviceProviderLabel, int serviceSessionIdentity, ISharedTimer timer)
        {
            abortHandler = () => { return; };
            done = new AutoResetEvent(false);
            progressQueue = new ConcurrentQueue<ProgressReport>();
            syncRoot = new object();
            #region Validation

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            if (progress == null)
            {
                throw new ArgumentNullException("progress");
            }
            if (timer == null)
            {
                throw new ArgumentNullException("timer");
            }
            #endregion
            this.Settings = settings;
            this.cancellationToken = token;
            this.progress = progress;
            this.cancellationRegistration = cancellationToken.Register(OnCancel);
            this.progressTimer = timer;
            this.SessionIdentity = serviceSessionIdentity;
            this.providerLabel = (Term)serviceProviderLabel == (Term)null ? string.Empty : ((Term)serviceProviderLabel).Content;
            Tracer = new TracerWithContext(TraceCategory.SchedulingProvider, providerLabel, serviceSessionIdentity);
        }

        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="SessionContext{TSettingsSet}" /> is reclaimed by garbage collection.
        /// </summary>
        ~SessionContext()
        {
            Dispose(false);
        }

        /// <summary>
        /// Obtains a lifetime service object to control the lifetime policy for this instance.
        /// </summary>
        /// <returns>
        /// An object of type <see cref="T:System.Runtime.Remoting.Lifetime.ILease" /> used to control the lifetime
        /// policy for this instance. This is the current lifetime service object for this
        /// instance if one exists; otherwise, a new lifetime service object initialized to
        /// the value of the <see cref="P:System.Runtime.Remoting.Lifetime.LifetimeServices.LeaseManagerPollTime" />
        /// property.
        /// </returns>
        public override object InitializeLifetimeService()
        {
            ILease lease = base.InitializeLifetimeService() as ILease;
            if (lease != null)
            {
                lease.InitialLeaseTime = lease.RenewOnCallTime = lease.SponsorshipTimeout = TimeSpan.FromSeconds(SessionContext<TSettingsSet>.renewalDurationInSeconds);
                lease.Register(this, TimeSpan.FromSeconds(SessionContext<TSettingsSet>.renewalDurationInSeconds));
            }
            return null;
        }

        /// <summary>
        /// Gets or sets the settings.
        /// </summary>
        /// <value>The settings.</value>
        public TSettingsSet Settings
        {
            get
            {
                return settingsSet;
            }
            private set
            {
                settingsSet = value;
            }
        }

        /// <summary>
        /// Gets or sets the session identity.
        /// </summary>
        /// <value>The session identity.</value>
        public int SessionIdentity
        {
            get
            {
                return sessionIdentity;
            }
            internal set
            {
                sessionIdentity = value;
            }
        }

        /// <summary>
        /// Gets or sets the tracer.
        /// </summary>
        /// <value>The tracer.</value>
        public ITracer Tracer
        {
            get
            {
                return tracer;
            }
            private set
            {
                tracer = value;
            }
        }

        /// <summary>
        /// Sets the executer trace category.
        /// </summary>
        /// <param name="executerTraceCategory">The executer trace category.</param>
        public void SetExecuterTraceCategory(TraceCategory executerTraceCategory)
        {
            Tracer = Tracer.CreateDerivedTracer(executerTraceCategory);
        }

        /// <summary>
        /// Begins the report progress.
        /// </summary>
        /// <param name="firstReport">The first report.</param>
        public void BeginReportProgress(ProgressReport firstReport = null)
        {
            ReportProgress(firstReport ?? new ProgressReport(0));
            ScheduleTimer();
        }

        /// <summary>
        /// Ends the report progress.
        /// </summary>
        public void EndReportProgress()
        {
            var token = timerToken;
            if (token != null)
            {
                token.Cancel();
            }
            ReportProgress(new ProgressReport(100));
            OnProgressTimer();
        }

        /// <summary>
        /// Reports the progress.
        /// </summary>
        /// <param name="progressReport">The progress report.</param>
        public void ReportProgress(ProgressReport progressReport)
        {
            if (progressReport == null)
            {
                throw new ArgumentNullException("progressReport");
            }
            progressQueue.Enqueue(progressReport);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is cancelled or failed.
        /// </summary>
        /// <value></value>
        public bool IsCancelledOrFailed
        {
            get
            {
                var token = cancellationToken;
                if (token.IsCancellationRequested)
                {
                    return true;
                }
                return (exception != null);
            }
        }

        /// <summary>
        /// Throws if cancelled or failed.
        /// </summary>
        public void ThrowIfCancelledOrFailed()
        {
            bool deadlock = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref deadlock);
                ThrowIfFailed();
                var token = cancellationToken;
                token.ThrowIfCancellationRequested();
            }
            finally
            {
                if (deadlock)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Registers the abort handler.
        /// </summary>
        /// <param name="handler">The handler.</param>
        public void RegisterAbortHandler(Action handler)
        {
            abortHandler = handler;
        }

        /// <summary>
        /// Dones this instance.
        /// </summary>
        public void Done()
        {
            done.Set();
        }

        /// <summary>
        /// Waits for all handles or cancelled or failure.
        /// </summary>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public bool Wait(TimeSpan timeout)
        {
            ThrowIfCancelledOrFailed();
            bool isDone = done.WaitOne(timeout);
            if (isDone)
            {
                ThrowIfCancelledOrFailed();
            }
            return isDone;
        }

        /// <summary>
        /// Waits this instance.
        /// </summary>
        /// <returns></returns>
        public bool Wait()
        {
            return Wait(TimeSpan.FromMilliseconds(SessionContext<TSettingsSet>.millisecondsTimeoutInfinite));
        }

        /// <summary>
        /// Waits for any handle or timeout.
        /// </summary>
        /// <param name="waitHandles">The wait handles.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public int WaitAny(WaitHandle[] waitHandles, TimeSpan timeout)
        {
            ThrowIfCancelledOrFailed();
            List<WaitHandle> handles = new List<WaitHandle>();
            handles.Add(done);
            handles.AddRange(waitHandles);
            int timeoutOrAbortIndex = WaitHandle.WaitAny(handles.ToArray(), timeout);
            if (timeoutOrAbortIndex == 0)
            {
                ThrowIfCancelledOrFailed();
            }
            if (timeoutOrAbortIndex != SessionContext<TSettingsSet>.waitTimeoutOrAbort)
            {
                return timeoutOrAbortIndex - 1;
            }
            return timeoutOrAbortIndex;
        }

        /// <summary>
        /// Waits the any.
        /// </summary>
        /// <param name="waitHandles">The wait handles.</param>
        /// <returns></returns>
        public int WaitAny(WaitHandle[] waitHandles)
        {
            return WaitAny(waitHandles, TimeSpan.FromMilliseconds(SessionContext<TSettingsSet>.millisecondsTimeoutInfinite));
        }

        /// <summary>
        /// Waits for all wait handles or timeout.
        /// </summary>
        /// <param name="waitHandles">The wait handles.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns></returns>
        public bool WaitAll(WaitHandle[] waitHandles, TimeSpan timeout)
        {
            ThrowIfCancelledOrFailed();
            List<WaitHandle> handles = new List<WaitHandle>();
            handles.Add(done);
            handles.AddRange(waitHandles);
            int timeoutOrAbortIndex;
            do
            {
                WaitHandle[] remainingHandles = handles.ToArray();
                timeoutOrAbortIndex = WaitHandle.WaitAny(remainingHandles, timeout);
                if (timeoutOrAbortIndex == SessionContext<TSettingsSet>.waitTimeoutOrAbort)
                {
                    break;
                }
                if (timeoutOrAbortIndex == 0)
                {
                    ThrowIfCancelledOrFailed();
                    break;
                }
                handles.Remove(remainingHandles[timeoutOrAbortIndex]);
            }
            while (handles.Count > 1);
            return timeoutOrAbortIndex != SessionContext<TSettingsSet>.waitTimeoutOrAbort;
        }

        /// <summary>
        /// Waits for all wait handles.
        /// </summary>
        /// <param name="waitHandles">The wait handles.</param>
        /// <returns></returns>
        public bool WaitAll(params WaitHandle[] waitHandles)
        {
            return WaitAll(waitHandles, TimeSpan.FromMilliseconds(SessionContext<TSettingsSet>.millisecondsTimeoutInfinite));
        }

        /// <summary>
        /// Reports the error and throw.
        /// </summary>
        /// <param name="cause">The cause.</param>
        /// <exception cref="ServiceExecutionException"></exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public void ReportErrorAndThrow(ErrorCause cause)
        {
            InternalReportErrorAndThrow(new ServiceExecutionException(cause));
        }

        /// <summary>
        /// Reports the error and throw.
        /// </summary>
        /// <param name="cause">The cause.</param>
        /// <param name="innerException">The inner exception.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2")]
        public void ReportErrorAndThrow(ErrorCause cause, Exception innerException)
        {
            InternalReportErrorAndThrow(new ServiceExecutionException(cause, innerException));
        }

        /// <summary>
        /// Reports the error and throw.
        /// </summary>
        /// <param name="serviceExecutionException">The service execution exception.</param>
        /// <exception cref="ServiceExecutionException"></exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void ReportErrorAndThrow(ServiceExecutionException serviceExecutionException)
        {
            InternalReportErrorAndThrow(new ServiceExecutionException(serviceExecutionException.ErrorCause, serviceExecutionException));
        }

        /// <summary>
        /// Reports the error and throw.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public void ReportErrorAndThrow(string message, Exception innerException)
        {
            InternalReportErrorAndThrow(new ServiceExecutionException(message, innerException));
        }

        /// <summary>
        /// Creates the with linked cancellation.
        /// </summary>
        /// <typeparam name="TOtherSettingsSet">The type of the other settings set.</typeparam>
        /// <param name="otherSettings">The other settings.</param>
        /// <param name="progressReport">The progress report.</param>
        /// <returns></returns>
        public SessionContext<TOtherSettingsSet> CreateWithLinkedCancellation<TOtherSettingsSet>(TOtherSettingsSet otherSettings, System.Action<ProgressReport> progressReport) where TOtherSettingsSet : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            return new SessionContext<TOtherSettingsSet>(otherSettings, CancellationTokenSource.CreateLinkedTokenSource(new CancellationToken[] { cancellationToken }), progressReport, progressTimer);
        }

        /// <summary>
        /// Creates the with disabled cancellation.
        /// </summary>
        /// <typeparam name="TOtherSettingsSet">The type of the other settings set.</typeparam>
        /// <param name="otherSettings">The other settings.</param>
        /// <param name="cancelAfter">The cancel after.</param>
        /// <param name="progressReport">The progress report.</param>
        /// <returns></returns>
        public SessionContext<TOtherSettingsSet> CreateWithDisabledCancellation<TOtherSettingsSet>(TOtherSettingsSet otherSettings, TimeSpan cancelAfter, System.Action<ProgressReport> progressReport) where TOtherSettingsSet : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            CancellationTokenSource source = new CancellationTokenSource();
            source.CancelAfter(cancelAfter);
            return new SessionContext<TOtherSettingsSet>(otherSettings, source, progressReport, progressTimer);
        }

        /// <summary>
        /// Creates the linked token source.
        /// </summary>
        /// <returns></returns>
        public CancellationTokenSource CreateLinkedTokenSource()
        {
            CancellationToken[] tokens = new CancellationToken[1];
            tokens[0] = cancellationToken;
            return CancellationTokenSource.CreateLinkedTokenSource(tokens);
        }

        #endregion

        #region Metodo(s)

        #region Dispose(bool disposing)

        /// <summary>
        /// Releases the resources held by this instance.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release managed resources as well.</param>
        private void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                bool deadlock = false;
                try
                {
                    System.Threading.Monitor.Enter(syncRoot, ref deadlock);
                    try
                    {
                        if (disposing)
                        {
                            done.Dispose();
                            CancellationTokenRegistration registration = cancellationRegistration;
                            registration.Dispose();
                            OnProgressTimer();
                        }
                    }
                    finally
                    {
                        Disposed = true;
                    }
                }
                finally
                {
                    if (deadlock)
                    {
                        System.Threading.Monitor.Exit(syncRoot);
                    }
                }
            }
        }

        #endregion

        #region SafeExecuteOfAbortHandler()

        /// <summary>
        /// Safes the execute of abort handler.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        private void SafeExecuteOfAbortHandler()
        {
            try
            {
                abortHandler();
            }
            catch (System.Exception abortHandlerException)
            {
                Tracer.Write(TraceCategory.Exception, TraceEventType.Error, "Exception in abort handler.", new object[] { abortHandlerException.ToString() });
            }
        }

        #endregion

        #region Abort()

        /// <summary>
        /// Aborts this instance.
        /// </summary>
        private void Abort()
        {
            SafeExecuteOfAbortHandler();
            Done();
        }

        #endregion

        #region ThrowIfFailed()

        /// <summary>
        /// Throws if failed.
        /// </summary>
        /// <exception cref="ServiceExecutionException"></exception>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        private void ThrowIfFailed()
        {
            if (exception != null)
            {
                throw new ServiceExecutionException(exception);
            }
        }

        #endregion

        #region OnCancel()

        /// <summary>
        /// Called when [cancel].
        /// </summary>
        private void OnCancel()
        {
            bool deadlock = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref deadlock);
                if (exception == null)
                {
                    Abort();
                }
            }
            finally
            {
                if (deadlock)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        #endregion

        #region InternalReportErrorAndThrow(ServiceExecutionException serviceExecutionException)

        /// <summary>
        /// Internals the report error and throw.
        /// </summary>
        /// <param name="serviceExecutionException">The service execution exception.</param>
        /// <exception cref="ServiceExecutionException"></exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "6")]
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        private void InternalReportErrorAndThrow(ServiceExecutionException serviceExecutionException)
        {
            bool deadlock = false;
            try
            {
                System.Threading.Monitor.Enter(syncRoot, ref deadlock);
                ThrowIfCancelledOrFailed();
                exception = serviceExecutionException;
                Abort();
                throw exception;
            }
            finally
            {
                if (deadlock)
                {
                    System.Threading.Monitor.Exit(syncRoot);
                }
            }
        }

        #endregion

        #region OnProgressTimer()

        /// <summary>
        /// Called when [progress timer].
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        private void OnProgressTimer()
        {
            ProgressReport report;
            while (progressQueue.TryDequeue(out report))
            {
                progress(report);
            }
        }

        #endregion

        #region ScheduleTimer()

        /// <summary>
        /// Schedules the timer.
        /// </summary>
        private void ScheduleTimer()
        {
            timerToken = progressTimer.Schedule(TimeSpan.FromSeconds(SessionContext<TSettingsSet>.progressIntervalInSeconds), OnProgressTimer, true, string.Format(System.Globalization.CultureInfo.InvariantCulture, "[{0}-{1}]", providerLabel, SessionIdentity));
        }

        #endregion

        #endregion

        private bool Disposed
        {
            get
            {
                return disposed;
            }
            set
            {
                disposed = value;
            }
        }
    }
}
