using Microsoft.Practices.Unity;

using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Refinement
{
    public class RealTimeManager : Manager
    {
        IServiceProviderManager serviceProviderManager;
        IUnityContainer container;

        protected override void OnDispose(bool disposing)
        {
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
            IServiceProvider serviceProvider = serviceProviderManager.GetServiceProvider(e.ServiceProviderDescriptor.InstanceIdentity);
            
            if (serviceProvider != null)
            {
                RealTimeProvider provider = null;
                try
                {
                    provider = new RealTimeProvider(serviceProvider, container);
                    AddProvider(provider);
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
            RemoveProvider(new ProviderCompoundIdentity(e.ServiceProviderDescriptor.InstanceIdentity));
        }

        void OnAllProvidersDetached(object sender, ServiceProviderSupplierEventArgs e)
        {
            RemoveAllProviders(e.SupplierIdentity);
        }
    }
}
