using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Data.Properties;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Base class for data channel services.
    /// </summary>
    /// <typeparam name="TResult">The type of the result passed to initial client.</typeparam>
    /// <typeparam name="TSettings">The type of the settings.</typeparam>
    [Serializable]
    public abstract class BaseDataExecuter<TSettings, TResult> : MarshalByRefObject, IDisposable, IServiceExecuter<TSettings, TResult>, IExecuterModule
        where TResult : SessionResult
        where TSettings : IServiceSettingsSet
    {
        #region Fields
        private TraceCategory _traceCategory;
        private Action<Frame> _writeCallback;
        private Action<IEnumerable<Frame>> _multipleWriteCallback;
        private IEquipmentMonitor _equipmentMonitor;
        private bool _isActivated;
        private ServiceIdentity _identity;
        private DataServiceMediator _mediator;
        private DataChannelDescriptor _channelDescriptor;
        /// <summary>
        /// Indicates that dispose has already been called.
        /// </summary>
        private bool _disposed;
        #endregion fields

        #region Methods

        /// <summary>
        /// Releases all resources(including unmanaged) used by this instance.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion methods

        #region IServiceExecuter Members

        /// <summary>
        /// Start services for this data executer.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <returns>SessionResult from this executer instance.</returns>
        public abstract TResult Start(SessionContext<TSettings> sessionContext);

        /// <summary>
        /// Register services in the system for this data executer.
        /// </summary>
        /// <param name="factory">A service factory object.</param>
        /// <param name="services">A service list object.</param>
        public abstract void RegisterService(IServiceFactory factory, List<ServiceIdentity> services);

        #endregion

        #region IServiceExecuter Validation
        /// <summary>
        /// Called by the execution context before starting service to verify whether the given client is allowed to execute service with the given settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns>Value indicating whether this service can be started.</returns>
        public virtual ValidationResults CanStart(TSettings settings)
        {
            var results = new ValidationResults();
            if (!IsActivated)
            {
                var message = string.Format("{0} is not configured for execution", this.GetType().ToString());
                results.AddResult(new ValidationResult(message, this, "Activation", null, null));
            }
            if (!EquipmentMonitor.CanStartService(ServiceIdentity))
            {
                results.AddResult(new ValidationResult(Properties.Resources.ServiceIsBlocked, this, "Service", null, null));
            }
            if (!Mediator.Connected && ServiceIdentity != ServiceIdentity.ScriptManager)
            {
                results.AddResult(new ValidationResult(Properties.Resources.NotConnectedValiation, this, Properties.Resources.NetworkConnectValidationKey, null, null));
            }
            return results;
        }
        #endregion

        #region IServiceExecuter Properties Members

        /// <summary>
        /// Gets the context settings.
        /// </summary>
        /// <value>The context settings.</value>
        public PersistentSettingsBase ContextSettings
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the instance identity.
        /// </summary>
        /// <value>The instance identity.</value>
        public Identity InstanceIdentity
        {
            get {
                return ChannelDescriptor.InstanceIdentity;
            }
        }

        /// <summary>
        /// Gets the maximum number of concurrent sessions.
        /// </summary>
        /// <value>The maximum number of concurrent sessions.</value>
        public virtual int MaxConcurrentSessions
        {
            get { return int.MaxValue; }
        }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        /// <value>The name of the service.</value>
        public virtual string ExecuterLabel
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Gets the executeur priority. This value will determine execution priority.
        /// </summary>
        /// <value>The executer priority.</value>
        public ServiceExecuterPriority ExecuterPriority
        {
            get { return ServiceExecuterPriority.Normal; }
        }
        #endregion

        #region IExecuterModule Properties

        /// <summary>
        /// Gets or sets trace category. This category will used for all messages generated by this service instance.
        /// </summary>
        /// <value> The trace category.</value>
        public TraceCategory TraceCategory
        {
            get { return _traceCategory; }
            private set { _traceCategory = value; }
        }

        /// <summary>
        /// Gets the write callback.
        /// </summary>
        /// <value>The write callback.</value>
        public Action<Frame> WriteCallback
        {
            get { return _writeCallback; }
            set { _writeCallback = value; }
        }

        /// <summary>
        /// Gets the multiple write callback.
        /// </summary>
        /// <value>The multiple write callback.</value>
        public Action<IEnumerable<Frame>> MultipleWriteCallback
        {
            get { return _multipleWriteCallback; }
            set { _multipleWriteCallback = value; }
        }

        /// <summary>
        /// Gets the equipment monitors.
        /// </summary>
        /// <value>The equipment monitors.</value>
        public IEquipmentMonitor EquipmentMonitor
        {
            get { return _equipmentMonitor; }
            set { _equipmentMonitor = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is activated.
        /// </summary>
        /// <value> <c>true</c> if this instance is activated; otherwise, <c>false</c>.</value>
        public bool IsActivated
        {
            get { return _isActivated; }
            set { _isActivated = value; }
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets the identity.
        /// </summary>
        /// <value>The identity.</value>
        public ServiceIdentity ServiceIdentity
        {
            get { return _identity; }
            private set { _identity = value; }
        }

        /// <summary>
        /// Gets the data service mediator.
        /// </summary>
        /// <value>The mediator.</value>
        public DataServiceMediator Mediator
        {
            get
            {
                return _mediator;
            }
            private set
            {
                _mediator = value;
            }
        }

        /// <summary>
        /// Gets the channel descriptor.
        /// </summary>
        /// <value>The channel descriptor.</value>
        public DataChannelDescriptor ChannelDescriptor
        {
            get
            {
                return _channelDescriptor;
            }

            private set
            {
                _channelDescriptor = value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The do not expire lease service executer
        /// </summary>
        /// <returns></returns>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseDataExecuter&lt;TResult, TSettings&gt;"/> class.
        /// </summary>
        /// <param name="dataChannelDescriptor"> The channel type.</param>
        /// <param name="mediator">The mediator.</param>
        /// <param name="serviceIdentity">The service identity.</param>
        protected BaseDataExecuter(DataChannelDescriptor dataChannelDescriptor, DataServiceMediator mediator, ServiceIdentity serviceIdentity)
        {
            if (mediator == null)
            {
                throw new ArgumentNullException("mediator");
            }
            Mediator = mediator;
            ServiceIdentity = serviceIdentity;
            ChannelDescriptor = dataChannelDescriptor;
            TraceCategory = TraceCategory.DecodingGSM;
        }
        #endregion constructors

        #region Protected Members

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    OnDispose(disposing);
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        /// <summary>
        /// Dispose(bool disposing) executes in two distinct scenarios.
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// If disposing equals false, the method has been called by the
        /// runtime from inside the finalizer and you should not reference (access)
        /// other managed objects, as they already have been garbage collected.
        /// Only unmanaged resources can be disposed.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void OnDispose(bool disposing)
        {
            // If disposing equals true, dispose all managed
            // and unmanaged resources.
            if (disposing)
            {
                EquipmentMonitor = null;
            }
            // Set large fields to null.
            Mediator = null;
            MultipleWriteCallback = null;
            WriteCallback = null;
            ChannelDescriptor = null;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        protected bool Disposed
        {
            get { return _disposed; }
            set { _disposed = value; }
        }
        #endregion
    }
}
