/*
 * Keeps one RealTimeProvider for each attached service provider. It is built on the publisher
 * manager that Unity resolves under the RealTime name. It creates a provider when the manager
 * reports an attach, and it removes providers by instance identity, or by supplier when all are
 * detached.
 */
using Microsoft.Practices.Unity;

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement
{
    public class RealTimeManager : Manager
    {
        IServiceProviderManager serviceProviderManager;
        IUnityContainer container;

        /// <summary>
        /// The manager of the live providers: one is made for each service provider that the manager attaches.
        /// </summary>
        public RealTimeManager(IServiceProviderManager serviceProviderManager, IUnityContainer container)
            : base(container.Resolve<IContainerPublisherManager>(PublisherType.RealTime.ToString()))
        {
            this.serviceProviderManager = serviceProviderManager;
            this.container = container;
            serviceProviderManager.ProviderAttached += OnProviderAttached;
            serviceProviderManager.ProviderDetached += OnProviderDetached;
            serviceProviderManager.AllProvidersDetached += OnAllProvidersDetached;
        }

        protected override void OnDispose(bool disposing)
        {
            // The handlers are unsubscribed before the base dispose so that no attach event can
            // add a provider while teardown is under way.
            if (disposing)
            {
                serviceProviderManager.ProviderAttached -= OnProviderAttached;
                serviceProviderManager.ProviderDetached -= OnProviderDetached;
                serviceProviderManager.AllProvidersDetached -= OnAllProvidersDetached;
                container = null;
                serviceProviderManager = null;
            }
            base.OnDispose(disposing);
        }

        void OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            // An attach whose provider can no longer be found is ignored.
            IServiceProvider serviceProvider = serviceProviderManager.GetServiceProvider(e.ServiceProviderDescriptor.InstanceIdentity);
            
            if (serviceProvider != null)
            {
                RealTimeProvider provider = null;
                try
                {
                    provider = new RealTimeProvider(serviceProvider, container);
                    AddProvider(provider);
                    // Once AddProvider succeeds, ownership passes to the manager; the finally
                    // block disposes the provider only when AddProvider throws.
                    provider = null;
                }
                finally
                {
                    if (provider != null)
                        provider.Dispose();
                }
            }
        }

        void OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            // The compound identity is built from InstanceIdentity, just as the RealTimeProvider
            // constructor builds it, so the lookup matches.
            RemoveProvider(new ProviderCompoundIdentity(e.ServiceProviderDescriptor.InstanceIdentity));
        }

        void OnAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            RemoveAllProviders(e.SupplierIdentity);
        }
    }
}
