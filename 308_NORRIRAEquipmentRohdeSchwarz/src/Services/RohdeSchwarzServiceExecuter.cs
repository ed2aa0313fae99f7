using System;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataModel.Modifiable;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.RohdeSchwarz.Products;
using NORRIRA.Equipment.RohdeSchwarz.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using RohdeSchwarz.API.Mixed;
using NORRIRA.Equipment.RohdeSchwarz.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.RohdeSchwarz.Services
{
    /// <summary>
    /// Represents an base class for implementation of the Service Executor Interface specific for the Rohde&amp;Schwarz plugin.
    /// </summary>
    /// <typeparam name="TSettings">IScanSettings.</typeparam>
    /// <typeparam name="TSettingsSet">Contains the IServiceSettingsSet.</typeparam>
    [Serializable]
    internal abstract class RohdeSchwarzServiceExecuter<TSettings, TSettingsSet> : IDisposableImpl, IScanExecuter<TSettings, TSettingsSet, SessionResult>
        where TSettings : IServiceSettings where TSettingsSet : IServiceSettingsSet
    {
        /// <summary>
        /// The instance identity
        /// </summary>
        private Identity instanceIdentity;

        /// <summary>
        /// Contains the TraceCategory to be used internally by the service.
        /// </summary>
        private TraceCategory traceCategory;

        /// <summary>
        /// Gets or sets the technologies that are supported by this exexcuter.
        /// </summary>
        /// <value>The technologies.</value>
        private TechnologyCollection technologies;

        /// <summary>
        /// Gets Send Frame Action
        /// </summary>
        private Action<Frame> sendFrame;

        /// <summary>
        /// Contains the Product.
        /// </summary>
        private IProduct product;

        /// <summary>
        /// Contains the ServiceIdentity.
        /// </summary>
        private ServiceIdentity serviceIdentity;

        /// <summary>
        /// When overriden in a derived class, creates a new instance of the RohdeSchwarzServiceExecuterSession class.
        /// </summary>
        /// <param name="sessionContext">SessionContext.</param>
        /// <returns>Rohde&amp; Schwarz service execter session.</returns>
        protected abstract RohdeSchwarzServiceExecuterSession<TSettingsSet> OnCreateSession(SessionContext<TSettingsSet> sessionContext);

        /// <summary>
        /// Method to validate the settings.
        /// </summary>
        /// <param name="settings">Scan settings</param>
        /// <returns>Validation result.</returns>
        public virtual ValidationResults CanStart(TSettingsSet settings)
        {
            return new ValidationResults();
        }
        
        /// <summary>
        /// Executes the specific behavior represented by this service.
        /// </summary>
        /// <param name="sessionContext">Settings applicable when executing the service.</param>
        /// <returns>SessionResult.</returns>
        public virtual SessionResult Start(SessionContext<TSettingsSet> sessionContext)
        {
            using (RohdeSchwarzServiceExecuterSession<TSettingsSet> session = OnCreateSession(sessionContext))
            {
                return session.Start(sessionContext);
            }
        }
        
        /// <summary>
        /// Gets the service settings used by the service.
        /// </summary>
        /// <value>Service settings.</value>
        public PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the service instance identification.
        /// </summary>
        /// <value>Service instance identification.</value>
        public Identity InstanceIdentity
        {
            get
            {
                return instanceIdentity;
            }

            private set
            {
                instanceIdentity = value;
            }
        }

        /// <summary>
        /// Gets the maximum number of concurrent sessions.
        /// </summary>
        /// <value>Max concurrent sessions.</value>
        public virtual int MaxConcurrentSessions
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Gets the service executor label.
        /// </summary>
        public virtual string ExecuterLabel
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the service executor priority.
        /// </summary>
        public ServiceExecuterPriority ExecuterPriority
        {
            get
            {
                return ServiceExecuterPriority.High;
            }
        }

        /// <summary>
        /// Gets the TraceCategory to be used internally by the service.
        /// </summary>
        public TraceCategory TraceCategory
        {
            get
            {
                return traceCategory;
            }

            private set
            {
                traceCategory = value;
            }
        }

        /// <summary>
        /// Factory method, create a instoance of a setting for this service.
        /// </summary>
        /// <returns>A new setting.</returns>
        public TSettings CreateSettings()
        {
            return SettingsFactory.Instance.CreateSetting<TSettings>(ServiceIdentity, Product);
        }

        /// <summary>
        /// Gets or sets the technologies that are supported by this exexcuter.
        /// </summary>
        /// <value>The technologies.</value>
        public TechnologyCollection Technologies
        {
            get
            {
                return technologies;
            }

            private set
            {
                technologies = value;
            }
        }

        /// <summary>
        /// Gets Send Frame Action
        /// </summary>
        protected Action<Frame> SendFrame
        {
            get
            {
                return sendFrame;
            }

            private set
            {
                sendFrame = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the RohdeSchwarzServiceExecuter class.
        /// </summary>
        protected RohdeSchwarzServiceExecuter(Identity instanceIdentity, IProduct product, ServiceIdentity serviceIdentity, Action<Frame> sendFrame)
        {
            InstanceIdentity = instanceIdentity;
            SendFrame = sendFrame;
            TraceCategory = TraceCategory.ScanService;
            ServiceIdentity = serviceIdentity;
            Technologies = TechnologyHelper.GetTechnologyCollection(serviceIdentity);
            Product = product;
        }

        /// <summary>
        /// A template method that disposes all held Disposable resources owned by this instance. 
        /// More specifically, all members fields, properties and collections that are gettersetable and implement IDisposable are disposed.
        /// </summary>
        /// <param name="disposing">Dispose flag.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (Product != null)
                {
                    Product.Dispose();
                    Product = null;
                }
            }
        }

        /// <summary>
        /// Gets the Product.
        /// </summary>
        private IProduct Product
        {
            get { return product; }
            set { product = value; }
        }

        /// <summary>
        /// Gets the ServiceIdentity.
        /// </summary>
        private ServiceIdentity ServiceIdentity
        {
            get { return serviceIdentity; }
            set { serviceIdentity = value; }
        }
    }

    /// <summary>
    /// Represents a Service Execuer for the CPICH scan behaviors.
    /// </summary>
    [Serializable]
    internal class CpichScanExecuter : RohdeSchwarzServiceExecuter<CpichScanSettings, CpichScanSettings>, ICpichScanExecuter
    {
        /// <summary>
        /// Max number of selected channels.
        /// </summary>
        private const int MaxNumberOfChannels = 12;
        
        /// <summary>
        /// Gets the maximum number of selected channels.
        /// </summary>
        public int MaxNumberOfSelectedChannels
        {
            get
            {
                return MaxNumberOfChannels;
            }
        }

        /// <summary>
        /// Method to validate the settings.
        /// </summary>
        /// <param name="settings">The Scan settings.</param>
        /// <returns>Validation results.</returns>
        public override ValidationResults CanStart(CpichScanSettings settings)
        {
            var results = new ValidationResults();

            if (((NORRIRA.Services.Settings.ScanBaseSettings)settings).NumberOfSelectedBandChannels > MaxNumberOfSelectedChannels)
            {
                results.AddResult(new ValidationResult(
                      string.Format(System.Globalization.CultureInfo.InvariantCulture,
                      Properties.Resources.StringSignalScanMaxSelectedChannels, MaxNumberOfSelectedChannels),
                      this, "MaxSelectedChannels", null, null));
            }

            return results;
        }

        /// <summary>
        /// Initializes a new instance of the CpichScanExecuter class.
        /// </summary>
        /// <param name="identity">Identity.</param>
        /// <param name="product">IProduct.</param>
        /// <param name="frameAction">Action for frame push.</param>
        internal CpichScanExecuter(Identity identity, IProduct product, Action<Frame> frameAction)
            : base(identity, product, ServicePool.CpichScanService, frameAction)
        {
        }

        /// <summary>
        /// When overriden in a derived class, creates a new instance of the RohdeSchwarzServiceExecuterSession class.
        /// </summary>
        /// <param name="sessionContext">SessionContext.</param>
        /// <returns>rohde&amp;schwarz service execter session.</returns>
        protected override RohdeSchwarzServiceExecuterSession<CpichScanSettings> OnCreateSession(SessionContext<CpichScanSettings> sessionContext)
        {
            return new CpichScanExecuterSession(sessionContext, new ScanModule<WcdmaInterfaceLoader>(), SendFrame);
        }
    }
}
