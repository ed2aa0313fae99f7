namespace NORRIRA.ServiceModel
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Linq;

    using NORRIRA.Domain.Route;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    #endregion

    /// <summary>   Manager for service provider information. </summary>
    public class ServiceProviderInformationManager : IServiceProviderInformationManager, IDisposable
    {
        #region Fields

        /// <summary>   Information describing the service provider. </summary>
        private Dictionary<ProviderCompoundIdentity, IServiceProviderInformation> m_serviceProviderInformation;

        /// <summary>   The synchronize root. </summary>
        private object syncRoot;

        #endregion

        #region Properties

        /// <summary>   Information describing the service provider. </summary>
        /// <value> The service provider information. </value>
        /// <exception cref="ArgumentOutOfRangeException"> Thrown when one or more arguments are outside
        ///                                                 the required range. </exception>
        public IServiceProviderInformation GetServiceProviderInformation(ProviderCompoundIdentity identity)
        {
            IServiceProviderInformation service;
            lock (syncRoot)
            {
                if (!m_serviceProviderInformation.TryGetValue(identity, out service))
                {
                    throw new ArgumentOutOfRangeException("serviceProviderInformation", "Invalid identity");
                }
            }
            return service;
        }

        #endregion

        #region IServiceProviderInformationManager Implementation

        /// <summary>   Gets the service provider informations. </summary>
        /// <value> A list of service provider informations. </value>
        public IEnumerable<IServiceProviderInformation> ServiceProviderInformations
        {
            get
            {
                lock (syncRoot)
                {
                    return m_serviceProviderInformation.Values.ToArray();
                }
            }
        }

        /// <summary>   Event queue for all listeners interested in ProviderInformationAttached events. </summary>
        public event EventHandler<ServiceProviderInformationEventArgs> ProviderInformationAttached
            = (sender, arg) => { };

        /// <summary>   Event queue for all listeners interested in ProviderInformationDetached events. </summary>
        public event EventHandler<ServiceProviderInformationEventArgs> ProviderInformationDetached
            = (sender, arg) => { };

        #endregion

        #region Constructors

        /// <summary>   Initializes a new instance of the ServiceProviderInformationManager class. </summary>
        public ServiceProviderInformationManager()
        {
            m_serviceProviderInformation = new Dictionary<ProviderCompoundIdentity, IServiceProviderInformation>();
            syncRoot = new object();
        }

        #endregion

        #region Methods

        /// <summary>   Adds a service provider information. </summary>
        /// <param name="serviceProviderInformation">   Information describing the service provider. </param>
        public void Add(IServiceProviderInformation serviceProviderInformation)
        {
            lock (syncRoot)
            {
                m_serviceProviderInformation.Add(new ProviderCompoundIdentity(serviceProviderInformation.RouteIdentity,
                    serviceProviderInformation.InstanceIdentity), serviceProviderInformation);
            }
            OnProviderInformationAttached(serviceProviderInformation);
        }

        /// <summary>   Removes the given service provider information. </summary>
        /// <param name="serviceProviderInformation">   Information describing the service provider. </param>
        public void Remove(IServiceProviderInformation serviceProviderInformation)
        {
            OnProviderInformationDetached(serviceProviderInformation);
            lock (syncRoot)
            {
                m_serviceProviderInformation.Remove(new ProviderCompoundIdentity(serviceProviderInformation.RouteIdentity,
                    serviceProviderInformation.InstanceIdentity));
            }
        }

        #endregion

        #region IDisposable Implementation

        /// <summary>   Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="IDisposable" /> is reclaimed by garbage collection. </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Property

        /// <summary>   Gets a value indicating whether this object is disposed. </summary>
        /// <value> true if disposed, false if not. </value>
        protected bool Disposed { get; set; }

        #endregion

        #region Methods (Protected)

        /// <summary>   Releases the unmanaged resources used by the <see cref="ServiceProviderInformationManager" /> and optionally
        /// releases the managed resources. </summary>
        /// <param name="disposing">    true to release both managed and unmanaged resources; false to release only
        ///                             unmanaged resources. </param>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed) return;
            try
            {
            }
            finally
            {
                Disposed = true;
            }
        }

        #endregion

        #region Events Raise methods

        /// <summary>   Raises the event. </summary>
        /// <param name="serviceProviderInformation">   Information describing the service provider. </param>
        private void OnProviderInformationAttached(IServiceProviderInformation serviceProviderInformation)
        {
            ProviderInformationAttached(this, new ServiceProviderInformationEventArgs(serviceProviderInformation));
        }

        /// <summary>   Raises the event. </summary>
        /// <param name="serviceProviderInformation">   Information describing the service provider. </param>
        private void OnProviderInformationDetached(IServiceProviderInformation serviceProviderInformation)
        {
            ProviderInformationDetached(this, new ServiceProviderInformationEventArgs(serviceProviderInformation));
        }

        #endregion
    }
}
