/*
 * Serves as the base for the device's scan executers. It stores the channel, technologies and
 * broker given by subclasses, plus options, measurement points, device identifier and scan number
 * manager that are assigned from outside and forwarded to sessions and settings. Start gets a new
 * session from the subclass and registers that session's RemoveAllScanNumbers while it runs. It
 * then unregisters and disposes the session, so RemoveAllScanNumbers on the executer reaches only
 * sessions currently running. The defaults are one concurrent session, an empty label, normal
 * priority, no validation errors and default settings.
 */
namespace NORRIRA.Equipment.PCTEL.Executers
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Settings;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    public abstract class PCTELServiceExecuter<TSettings, TSettingsSet> : IDisposableImpl, IPCTELServiceExecuter, IScanExecuter<TSettings, TSettingsSet, SessionResult>
        where TSettings : IServiceSettings
        where TSettingsSet : IServiceSettingsSet
    {
        /// <summary>
        /// Handlers of the sessions currently inside Start; RemoveAllScanNumbers invokes each of
        /// them.
        /// </summary>
        private readonly List<Action> removeAllScanNumbersHandlers;
        private Identity instanceIdentity;        
        private TraceCategory tc;
        private TechnologyCollection technologies;
        private IEnumerable<OptionCode> options;
        private MeasurementPointsManager measurementPointsManager;
        private PctelIdentifier lansaroIdentifier;
        private ScanNumberManager scanNumberManager;
        private ScanChannel scanChannel;
        private IBroker broker;

        public abstract PersistentSettingsBase ContextSettings { get; }

        // Written (stood nowhere): the executers' own checks override this and add to it; the base has none (guess).
        public virtual ValidationResults CanStart(TSettingsSet settings)
        {
            // An empty ValidationResults has no errors, so the base accepts any settings.
            return new ValidationResults();
        }

        public SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            // The using block disposes the session after the finally below has unregistered it,
            // whether Start returns or throws.
            using (PCTELServiceExecuterSession<TSettingsSet> session = this.OnCreateSession(sessionContext))
            {
                try
                {
                    // Registered before the session starts so a RemoveAllScanNumbers call during
                    // the run reaches it.
                    this.RegisterRemove(session.RemoveAllScanNumbers);
                    return session.Start(sessionContext);
                }
                finally
                {
                    // A method-group delegate with the same target and method compares equal, so
                    // this removes the handler added above.
                    this.UnregisterRemove(session.RemoveAllScanNumbers);
                }
            }
        }

        public Identity InstanceIdentity
        {
            get
            {
                return this.instanceIdentity;
            }
            private set
            {
                this.instanceIdentity = value;
            }
        }

        public virtual int MaxConcurrentSessions
        {
            get
            {
                // Base default of one session; subclasses such as CodeDomainScan raise it.
                return 1;
            }
        }

        public virtual string ExecuterLabel
        {
            get
            {
                return string.Empty;
            }
        }

        public ServiceExecuterPriority ExecuterPriority
        {
            get
            {
                return ServiceExecuterPriority.Normal;
            }
        }

        public TraceCategory TraceCategory
        {
            get
            {
                return this.tc;
            }
            private set
            {
                this.tc = value;
            }
        }

        public virtual TSettings CreateSettings()
        {
            // Yields null for reference-type settings unless a subclass overrides it.
            return default(TSettings);
        }

        public TechnologyCollection Technologies
        {
            get
            {
                return this.technologies;
            }
            private set
            {
                this.technologies = value;
            }
        }

        public IEnumerable<OptionCode> Options
        {
            get
            {
                return this.options;
            }
            // Set from outside; read by ConfigureSettings and by subclasses when they build
            // sessions and settings.
            set
            {
                this.options = value;
            }
        }

        public MeasurementPointsManager MeasurementPointsManager
        {
            get
            {
                return this.measurementPointsManager;
            }
            set
            {
                this.measurementPointsManager = value;
            }
        }

        public PctelIdentifier PctelIdentifier
        { 
            get
            {
                return this.lansaroIdentifier;
            }
            set
            {
                this.lansaroIdentifier = value;
            }
        }

        public ScanNumberManager ScanNumberManager
        { 
            get
            {
                return this.scanNumberManager;
            }
            set
            {
                this.scanNumberManager = value;
            }
        }

        public void RemoveAllScanNumbers()
        {
            // Runs handlers in registration order; with no session running it does nothing.
            this.removeAllScanNumbersHandlers.ForEach(a => a());
        }

        protected PCTELServiceExecuter(ScanChannel channel, TechnologyCollection technologies, IBroker broker)
        {
            // Created before anything can register a handler.
            this.removeAllScanNumbersHandlers = new List<Action>();
            this.Technologies = technologies;
            this.Broker = broker;
            this.ScanChannel = channel;
            // Every executer traces under the Equipment category.
            this.TraceCategory = TraceCategory.Equipment;
        }

        protected ScanChannel ScanChannel
        {
            get
            {
                return this.scanChannel;
            }
            private set
            {
                this.scanChannel = value;
            }
        }

        public IBroker Broker
        {
            get
            {
                return this.broker;
            }
            private set
            {
                this.broker = value;
            }
        }

        protected void ConfigureSettings(ServiceContextSettingsBase settings)
        {
            // Copies the executer's current device state onto the settings, so these properties
            // must be assigned before subclasses call this.
            settings.Options = this.Options;
            settings.SetPctelIdentifier(this.PctelIdentifier);
            settings.MeasurementPointsManager = this.MeasurementPointsManager;
        }

        /// <summary>
        /// Nothing is owned here; sessions are disposed by Start.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }

        /// <summary>
        /// Must return a fresh session per call, since Start takes ownership and disposes it.
        /// </summary>
        protected abstract PCTELServiceExecuterSession<TSettingsSet> OnCreateSession(SessionContext<TSettingsSet> sessionContext);

        private void RegisterRemove(Action handler)
        {
            this.removeAllScanNumbersHandlers.Add(handler);
        }

        private void UnregisterRemove(Action handler)
        {
            this.removeAllScanNumbersHandlers.Remove(handler);
        }
    }
}
