namespace NORRIRA.ServiceModel
{
    #region Using Directives

    using System.Threading;
    using System.Threading.Tasks;
    using NORRIRA.Instrumentation.ServiceModel;
    using NORRIRA.Core.Timers;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Domain.Notification;

    #endregion

    /// <summary>
    /// A factory from which <see cref="ServiceSession{TSettingsSet}"/> instances are made
    /// </summary>
    public class ServiceSessionFactory
    {
        #region Field(s)

        /// <summary>
        /// The notification broker
        /// </summary>
        private readonly INotificationBroker notificationBroker;

        /// <summary>
        /// The instrumentation provider
        /// </summary>
        private readonly IServiceInstrumentationProvider instrumentationProvider;

        /// <summary>
        /// The task scheduler
        /// </summary>
        private readonly TaskScheduler taskScheduler;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceSessionFactory"/> class.
        /// </summary>
        /// <param name="notificationBroker">The notification broker that sessions tell of their start and stop.</param>
        /// <param name="instrumentationProvider">The instrumentation provider that sessions tell of their stop.</param>
        /// <param name="sharedTimer">The timer on which session contexts send on their progress.</param>
        public ServiceSessionFactory(INotificationBroker notificationBroker, IServiceInstrumentationProvider instrumentationProvider, ISharedTimer sharedTimer)
        {
            this.notificationBroker = notificationBroker;
            this.instrumentationProvider = instrumentationProvider;
            this.taskScheduler = TaskScheduler.Default;
            SharedTimer = sharedTimer;
        }

        #endregion

        #region Front

        /// <summary>
        /// Creates the specified service.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="function">The function.</param>
        /// <param name="tokenSource">The token source.</param>
        /// <param name="progressReporter">The progress reporter.</param>
        /// <param name="state">The state.</param>
        /// <returns>An instance of <see cref="ServiceSession{TSettingsSet}"/></returns>
        internal ServiceSession<TSettingsSet> Create<TSettingsSet>(IService service, System.Func<object, ServiceExecutionSummary> function, CancellationTokenSource tokenSource, System.IProgress<NORRIRA.Core.Synchronization.ProgressReport> progressReporter, object state) where TSettingsSet : IServiceSettingsSet
        {
            return new ServiceSession<TSettingsSet>(service, function, tokenSource, progressReporter, notificationBroker, instrumentationProvider, state, TaskCreationOptions.None);
        }

        #endregion


        #region Backing Fields

        /// <summary>The backing field for the <see cref="SharedTimer" /> property.</summary>
        private ISharedTimer sharedTimer;

        #endregion Eof Backing Fields



        #region SharedTimer

        /// <summary>
        /// Gets or sets the shared timer.
        /// </summary>
        /// <value>The shared timer.</value>
        internal ISharedTimer SharedTimer
        {
            get
            {
                return sharedTimer;
            }
            private set
            {
                sharedTimer = value;
            }
        }

        #endregion SharedTimer

        internal void Start(Task task)
        {
            task.Start(taskScheduler);
        }
    }
}
