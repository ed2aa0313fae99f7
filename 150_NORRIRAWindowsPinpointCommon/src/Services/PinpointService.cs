namespace NORRIRA.Windows.Pinpoint.Common.Services
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

    /// <summary>
    /// Implements Activate, Deactivate and Pin operations for the Pinpoint.
    /// </summary>
    /// <remarks>
    /// The service provider exposes services that can be called to Activate, Deactivate and Pin.
    /// </remarks>
    public class PinpointService : IPinpointService
    {
        #region Private variables
        private readonly IPositionManager positionManager;
        private readonly IServiceProviderManager serviceProviderManager;

        /// <summary>
        /// This is assigned only in ActivateDeactivate and is re-looked-up on every call.
        /// </summary>
        private IServiceProvider pinpointProvider;
        private IPinpoint pinpointAddition;
        private Identity imageReference;
        #endregion

        #region Public methods

        /// <summary>
        /// Activates the Pinpoint service.
        /// </summary>
        /// <returns>Returns true if activation is successful.</returns>
        public Task<bool> ActivateAsync()
        {
            return this.ActivateDeactivate(true);
        }

        /// <summary>
        /// Deactivates the Pinpoint service.
        /// </summary>
        /// <returns>Returns true if the deactivation is successful.</returns>
        public Task<bool> DeactivateAsync()
        {
            return this.ActivateDeactivate(false);
        }

        /// <summary>
        /// Gets or sets the reference to the image for pinpointing.
        /// </summary>
        public Identity ImageReference
        {
            get
            {
                return this.imageReference;
            }

            set
            {
                this.imageReference = value;
            }
        }

        /// <summary>
        /// Pins at the specified pixel position.
        /// </summary>
        public void Pinpoint(PixelPosition pixelPosition)
        {
            // pinpointProvider is set by an earlier ActivateAsync or DeactivateAsync; pins are ignored until then.
            // The addition is non-null only after a successful activation, so pins are ignored
            // while deactivated.
            if (this.pinpointProvider != null && this.pinpointProvider.Active && this.pinpointAddition != null)
            {
                this.pinpointAddition.Create(pixelPosition, this.imageReference);
            }
        }

        /// <summary>
        /// Checks whether the Pinpoint service is installed.
        /// </summary>
        /// <returns>Returns true if Pinpoint service is installed.</returns>
        public bool HasServiceProvider()
        {
            // This is true when at least one non-null provider has a descriptor with the Pinpoint
            // model identity.
            return (
                    this.serviceProviderManager.ServiceProviders
                    .Where(provider =>
                    provider != null && provider.ProviderDescriptor != null
                    && provider.ProviderDescriptor.ModelIdentity == ServiceProvider.Pinpoint)).Count() > 0;
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PinpointService"/> class.
        /// </summary>
        /// <param name="manager">Service Provider Manager object.</param>
        /// <param name="positionManager">Position Manager object.</param>
        public PinpointService(IServiceProviderManager manager, IPositionManager positionManager)
        {
            this.serviceProviderManager = manager;
            this.positionManager = positionManager;
        }

        private Task<bool> ActivateDeactivate(bool isActivating)
        {
            var success = false;
            Task<bool> retTask = null;
            if (this.serviceProviderManager != null)
            {
                // The first matching provider is used. If the manager is null, the provider found
                // on an earlier call is kept.
                this.pinpointProvider = (from provider in this.serviceProviderManager.ServiceProviders
                                         where provider != null && provider.ProviderDescriptor != null
                                         && provider.ProviderDescriptor.ModelIdentity == ServiceProvider.Pinpoint
                                         select provider).FirstOrDefault();
            }
            else
            {
                Tracer.Write(TraceCategory.PinpointDomain, TraceEventType.Error, "No service provider manager found");
            }

            if (this.pinpointProvider != null)
            {
                var positionProvider = this.positionManager.LivePositionProvider;

                // activate
                var pinpointProviderIdentity = new ProviderCompoundIdentity(
                    this.pinpointProvider.ProviderDescriptor.InstanceIdentity);

                // Activation changes the preferred provider only when it differs. Deactivation
                // always resets it to Empty, even if another provider was preferred.
                if (isActivating && positionProvider.PreferredProvider != pinpointProviderIdentity)
                {
                    positionProvider.PreferredProvider = pinpointProviderIdentity;
                }
                else if (!isActivating)
                {
                    positionProvider.PreferredProvider = ProviderCompoundIdentity.Empty;
                }

                // Cache pinpoint related services, so that it is easier to Activate and Deactivate
                this.pinpointAddition = isActivating ?
                    this.pinpointProvider.GetAddition(typeof(IPinpoint)).First() as IPinpoint : null;

                // Both directions work by starting a service; stopping means starting the stop
                // service.
                var serviceID = isActivating ? ServiceIdentity.PitchContinous : ServiceIdentity.PitchStop;
                var service = this.pinpointProvider.GetService(serviceID).FirstOrDefault();

                if (service != null && service.CanStart().IsValid)
                {
                    // task.Result rethrows a faulted start as an AggregateException. Its inner
                    // exceptions are logged and the result becomes false.
                    retTask = service.StartAsync(null, false).ContinueWith(task =>
                    {
                        var startSuccess = false;
                        try
                        {
                            startSuccess = task.Result.Status == ServiceStatus.Success;
                        }
                        catch (AggregateException aex)
                        {
                            foreach (var innerEx in aex.InnerExceptions)
                            {
                                Tracer.Write(
                                   TraceCategory.PinpointDomain,
                                   TraceEventType.Warning,
                                   "Exception from PinpointService start/stop : {0}",
                                   innerEx.Message);
                            }
                        }

                        return startSuccess;
                    });

                    // This only records that a start was issued; the service's actual outcome
                    // comes back through retTask.
                    success = true;
                }
            }

            if (!success)
            {
                // Every path that issued no start returns a completed task with false, so callers
                // never receive null.
                retTask = Task.Factory.StartNew(() => { return false; });
            }

            return retTask;
        }
    }
}
