namespace NORRIRA.ServiceModel
{
    #region Using Directives

    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Instrumentation.ServiceModel;
    using NORRIRA.Notification.ServiceModel;

    #endregion

    /// <summary>
    /// One session of a service over its typed settings set: the task that runs the service's execute function
    /// with this session as its state, tells the notification broker when the service started and stopped, and
    /// holds the session context that the service's executer works with.
    /// </summary>
    public class ServiceSession<TSettingsSet> : ServiceSession where TSettingsSet : IServiceSettingsSet
    {
        #region Field(s)

        private readonly IService service;
        private readonly Runner runner;
        private readonly IProgress<ProgressReport> progressReporter;
        private readonly INotificationBroker notificationBroker;
        private readonly IServiceInstrumentationProvider instrumentationProvider;

        #endregion

        internal ServiceSession(IService service, Func<object, ServiceExecutionSummary> function, CancellationTokenSource tokenSource, IProgress<ProgressReport> progressReporter, INotificationBroker notificationBroker, IServiceInstrumentationProvider instrumentationProvider, object state, TaskCreationOptions creationOptions)
            : this(new Runner(function), service, tokenSource, progressReporter, notificationBroker, instrumentationProvider, state, creationOptions)
        {
        }

        private ServiceSession(Runner runner, IService service, CancellationTokenSource tokenSource, IProgress<ProgressReport> progressReporter, INotificationBroker notificationBroker, IServiceInstrumentationProvider instrumentationProvider, object state, TaskCreationOptions creationOptions)
            : base(runner.Run, tokenSource, state, creationOptions)
        {
            runner.Session = this;
            this.runner = runner;
            this.service = service;
            this.progressReporter = progressReporter;
            this.notificationBroker = notificationBroker;
            this.instrumentationProvider = instrumentationProvider;
        }

        /// <summary>
        /// The session context and this session, as the service's execute function reaches them.
        /// </summary>
        internal ExecuteContainer<TSettingsSet> Container { get; set; }

        /// <summary>
        /// Whether this session was started as a new session (not one resumed after a restart).
        /// </summary>
        internal bool StartingNewSession { get; set; }

        /// <summary>
        /// Why the session was stopped, <see cref="NORRIRA.Core.Synchronization.SessionStopCause.None"/> while it was not.
        /// </summary>
        public SessionStopCause SessionStopCause
        {
            get { return StopCause; }
        }

        /// <summary>
        /// The session context, as a context over <typeparamref name="TOther"/> settings.
        /// </summary>
        internal SessionContext<TOther> GetTypedSessionContext<TOther>() where TOther : IServiceSettingsSet
        {
            return (SessionContext<TOther>)(object)Container.SessionContext;
        }

        /// <summary>
        /// Hands a progress report to the session's progress reporter.
        /// </summary>
        internal void ReportProgress(ProgressReport progressReport)
        {
            if (progressReporter != null)
            {
                progressReporter.Report(progressReport);
            }
        }

        /// <summary>
        /// Sends on the progress that the session context has queued.
        /// </summary>
        internal void WaitForProgress()
        {
            if (Container != null && Container.SessionContext != null)
            {
                Container.SessionContext.FlushProgress();
            }
        }

        /// <summary>
        /// Runs <paramref name="execute"/> with this session as its state, on a task of its own; tells the
        /// notification broker that the service started and, when the function returns, that it stopped.
        /// </summary>
        internal void StartThread(Func<object, ServiceExecutionSummary> execute)
        {
            runner.Function = execute;
            ContinueWith(OnStopped, TaskContinuationOptions.ExecuteSynchronously);
            Publish(new ServiceStartedNotification(new ServiceStartedEventArgs(service.ServiceProviderInstanceIdentity, service.ServiceProviderLabel, service.Identity, Id, ServiceStatus.Running, Container.SessionContext.Settings)));
            Start();
        }

        /// <summary>
        /// Stops the session for <paramref name="cause"/>.
        /// </summary>
        internal void CancelSession(SessionStopCause cause)
        {
            StopAsync(cause);
        }

        /// <summary>
        /// Stops the session for <paramref name="cause"/>.
        /// </summary>
        internal void Cancel(SessionStopCause cause)
        {
            StopAsync(cause);
        }

        private void OnStopped(Task<Domain.ServiceModel.ServiceExecutionSummary> task)
        {
            var summary = task.Status == TaskStatus.RanToCompletion ? task.Result : null;
            if (Container != null && Container.SessionContext != null)
            {
                Container.SessionContext.Dispose();
            }

            var success = summary != null && !(summary is FailureExecutionSummary);
            if (instrumentationProvider != null)
            {
                instrumentationProvider.FireServiceStoppedEvent(success);
            }

            Publish(new ServiceStoppedNotification(new ServiceStoppedEventArgs(service.ServiceProviderInstanceIdentity, service.ServiceProviderLabel, service.Identity, Id, summary != null ? summary.Status : ServiceStatus.Error, summary)));
        }

        private void Publish<TNotification>(TNotification notification) where TNotification : Notification
        {
            if (notificationBroker != null)
            {
                notificationBroker.Publish(notification);
            }
        }

        /// <summary>
        /// The function the task runs: the execute function, handed the session.
        /// </summary>
        private sealed class Runner
        {
            internal Runner(Func<object, ServiceExecutionSummary> function)
            {
                Function = function;
            }

            internal Func<object, ServiceExecutionSummary> Function { get; set; }

            internal object Session { get; set; }

            internal ServiceExecutionSummary Run(object state)
            {
                return Function(Session);
            }
        }
    }
}
