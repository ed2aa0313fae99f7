namespace NORRIRA.Equipment.DRT.Services
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;

    /// <summary>
    /// The base of the DRT scan executers (it stood nowhere; written from the executers built on it and the service
    /// factory that wires them, in the manner of the other scanner drivers' executer bases): it keeps the unit's task
    /// manager, the tasks a session started, where their frames go and whom an unrecoverable error is told.
    /// </summary>
    /// <typeparam name="TSettings">The settings the executer creates.</typeparam>
    /// <typeparam name="TSettingsSet">The settings a session runs with.</typeparam>
    public abstract class ScanExecuterBase<TSettings, TSettingsSet> : IScanExecuter<TSettings, TSettingsSet, SessionResult>
        where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettings
        where TSettingsSet : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
    {
        private readonly List<TaskBase> taskCollection = new List<TaskBase>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ScanExecuterBase{TSettings, TSettingsSet}"/> class.
        /// </summary>
        /// <param name="technologyCollection">The technologies the unit scans.</param>
        /// <param name="identity">The identity of the channel the executer runs on.</param>
        /// <param name="taskManager">The task manager of the unit.</param>
        protected ScanExecuterBase(TechnologyCollection technologyCollection, Identity identity, IDRTTaskManager taskManager)
        {
            this.Technologies = technologyCollection;
            this.InstanceIdentity = identity;
            this.TaskManager = taskManager;
        }

        /// <summary>
        /// Occurs when the unit fails beyond recovery.
        /// </summary>
        public event UnrecoverableErrorEventHandler UnrecoverableErrorEventHandler;

        /// <summary>
        /// Gets or sets where the frames of the executer's tasks go.
        /// </summary>
        public SendLog SendLog { get; set; }

        /// <inheritdoc/>
        public TechnologyCollection Technologies { get; private set; }

        /// <inheritdoc/>
        public Identity InstanceIdentity { get; private set; }

        /// <inheritdoc/>
        public abstract PersistentSettingsBase ContextSettings { get; }

        /// <inheritdoc/>
        public virtual int MaxConcurrentSessions
        {
            get { return 1; }
        }

        /// <inheritdoc/>
        public virtual string ExecuterLabel
        {
            get { return string.Empty; }
        }

        /// <inheritdoc/>
        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Normal; }
        }

        /// <inheritdoc/>
        public TraceCategory TraceCategory
        {
            get { return TraceCategory.DRT; }
        }

        /// <summary>
        /// Gets the task manager of the unit.
        /// </summary>
        protected IDRTTaskManager TaskManager { get; private set; }

        /// <summary>
        /// Gets the tasks the running session started.
        /// </summary>
        protected List<TaskBase> TaskCollection
        {
            get { return this.taskCollection; }
        }

        /// <inheritdoc/>
        public virtual ValidationResults CanStart(TSettingsSet settings)
        {
            return new ValidationResults();
        }

        /// <inheritdoc/>
        public abstract SessionResult Start(SessionContext<TSettingsSet> sessionContext);

        /// <inheritdoc/>
        public abstract TSettings CreateSettings();

        /// <summary>
        /// Stops the session's tasks that run and forgets them all.
        /// </summary>
        /// <returns>True when every running task stopped.</returns>
        protected bool StopAndRemoveTasks()
        {
            bool stopped = true;
            foreach (TaskBase task in this.taskCollection)
            {
                if (task.IsRunning())
                {
                    stopped &= task.Stop();
                }
            }

            this.taskCollection.Clear();
            return stopped;
        }

        /// <summary>
        /// Tells the listeners that the unit failed beyond recovery.
        /// </summary>
        protected void OnUnrecoverableError()
        {
            UnrecoverableErrorEventHandler handler = this.UnrecoverableErrorEventHandler;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
