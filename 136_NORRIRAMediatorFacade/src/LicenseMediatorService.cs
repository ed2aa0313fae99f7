using System;
using System.Runtime.CompilerServices;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Common;

namespace NORRIRA.Mediator.Facade
{
    /// <summary>
    /// A class that represents a device license provider for the underlying device specific license provider.
    /// </summary>
    internal sealed class LicenseMediatorService : LicenseProviderImpl, IDisposable
    {
        private const string NORRIRA_MEDIATOR_SERVICE = "NORRIRAMediatorService";
        private const int NORRIRA_MEDIATOR_SERVICE_TIMEOUT = 10;
        private IMediator mLicenseMediator;
        private ServiceWatcher mServiceWatcher;
        private bool mDisposed;
        private Status<bool> mInitStatus;

        /// <summary>
        /// Initializes an instance of <see cref="LicenseMediatorService"/> class with specific mediator parameter
        /// </summary>
        /// <param name="mediatorArgs">Mediator client initialization parameters</param>
        /// <returns>Return an instance of <see cref="LicenseMediatorService"/> initialized by the specific mediator.</returns>
        internal static LicenseMediatorService CreateInstance(MediatorArgs mediatorArgs)
        {
            return null;
        }

        /// <summary>
        /// Indicates whether the license provider is successfully initialized or not
        /// </summary>
        /// <returns>Return true if the license provider is initailized, otherwise false.</returns>
        internal Status<bool> IsInitialized
        {
            get
            {
                return null;
            }

            private set
            {
            }
        }

        private LicenseMediatorService(IMediator mediator, ProductFeature productFeature, Status<bool> status) : this(mediator, productFeature, status, 3)
        {
        }

        private static Status<bool> Init1(MediatorServiceArgs mediatorServiceArgs)
        {
            return null;
        }

        private static bool HasManyDevices
        {
            get
            {
                return 8 != 0;
            }
        }

        public void Dispose()
        {
        }

        private void Dispose(bool disposing)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private static Status<bool> Init2(MediatorServiceArgs mediatorServiceArgs)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private LicenseMediatorService(IMediator mediator, ProductFeature productFeature, Status<bool> status, int init) : base(mediator, productFeature)
        {
            mLicenseMediator = mediator;
            IsInitialized = status;
        }
    }
}
