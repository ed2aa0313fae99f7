namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    using IdentityRepository;
    using System.Collections.Generic;
    using System.Net;
    using Frames.RohdeSchwarz;
    using NORRIRA.Core;

    // ReSharper disable once InconsistentNaming
    /// <summary>
    /// Manages products of Rohde & Schwarz
    /// </summary>
    public abstract class Product : IDisposableImpl, IProduct
    {
        #region Private fields

        /// <summary>
        /// The scan modules of this product
        /// </summary>
        private ICollection<IScanModule> modules;
        private ICollection<ServiceIdentity> supportedServices;
        private Identity identity;

        #endregion Private fields

            #region Internal fields

        /// <summary>
        /// Gets the service modules offered by this product
        /// </summary>
        public ICollection<IScanModule> Modules
        {
            get
            {
                return this.modules;
            }
            private set
            {
                this.modules = value;
            }
        }

        /// <summary>
        /// Gets the services the scanner offers
        /// </summary>
        public ICollection<ServiceIdentity> SupportedServices
        {
            get
            {
                return this.supportedServices;
            }
            private set
            {
                this.supportedServices = value;
            }
        }

        /// <summary>
        /// Gets the identity
        /// </summary>
        public Identity Identity
        {
            get
            {
                return this.identity;
            }
            private set
            {
                this.identity = value;
            }
        }

        #endregion Internal fields

        /// <summary>
        /// Connects the specified status.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <param name="address">The address.</param>
        /// <returns></returns>
        public bool Connect(StatusFrame status, IPAddress address)
        {
            bool success = false;
            foreach (IScanModule module in Modules)
            {
                success |= module.Connect(status, address);
            }

            return success;
        }

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        /// <returns></returns>
        public bool Disconnect()
        {
            bool success = true;
            foreach (IScanModule module in Modules)
            {
                success &= module.Disconnect();
            }

            return success;
        }

        #region Protected Functions

        /// <summary>
        /// Initializes a new instance of the <see cref="Product" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="modules">The modules.</param>
        protected Product(Identity identity, ICollection<IScanModule> modules)
        {
            this.Identity = identity;
            this.Modules = modules;
            this.SupportedServices = InitServices(modules);
        }

        /// <summary>
        /// Cleans up foreign resources
        /// </summary>
        /// <param name="disposing">true if both foreign and unmanaged resource should be cleaned else false.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var module in this.Modules)
                {
                    var disposable = module as System.IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                this.Modules.Clear();
                this.SupportedServices.Clear();
            }
        }

        #endregion Protected Functions

        #region Private Functions

        /// <summary>
        /// Initializes the services.
        /// </summary>
        /// <param name="modules">The modules.</param>
        /// <returns></returns>
        private static ICollection<ServiceIdentity> InitServices(IEnumerable<IScanModule> modules)
        {
            var supportedServices = new List<ServiceIdentity>();
            foreach (var module in modules)
            {
                if (module is ScanModule<global::RohdeSchwarz.API.Mixed.LteInterfaceLoader>)
                {
                    supportedServices.Add(ServiceIdentity.SignalScan);
                }
                else if (module is ScanModule<global::RohdeSchwarz.API.Mixed.WcdmaInterfaceLoader>)
                {
                    supportedServices.Add(ServiceIdentity.CpichScan);
                }
                else if (module is ScanModule<global::RohdeSchwarz.API.Mixed.GsmInterfaceLoader>)
                {
                    supportedServices.Add(ServiceIdentity.RssiScan);
                }
                else if (module is ScanModule<global::RohdeSchwarz.API.Mixed.RFPowerScanInterfaceLoader>)
                {
                    supportedServices.Add(ServiceIdentity.SpectrumScan);
                }
            }

            return supportedServices;
        }

        #endregion Private Functions
    }
}
