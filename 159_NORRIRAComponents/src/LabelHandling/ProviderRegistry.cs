/*
 * Keeps a map from Identity to IServiceProvider and guards it with one lock object, so adding,
 * removing and checking a provider never run at the same time.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
namespace NORRIRA.Components.LabelHandling
{
    internal class ProviderRegistry
    {
        private readonly Dictionary<Identity, IServiceProvider> serviceProviderRegistrations;
        private readonly object syncRoot;

        public ProviderRegistry()
        {
            this.serviceProviderRegistrations = new Dictionary<Identity, IServiceProvider>(); 
            this.syncRoot = new object();
        }

        internal void AddProvider(Identity identity, IServiceProvider client)
        {
            lock (syncRoot)
            {
                // The first registration wins: adding an identity that is already present keeps
                // the existing provider and throws nothing, unlike a bare Dictionary.Add.
                if (!serviceProviderRegistrations.ContainsKey(identity))
                {
                    serviceProviderRegistrations.Add(identity, client);
                }
            }
        }

        internal void RemoveProvider(Identity identity)
        {
            lock (syncRoot)
            {
                // Removing an identity that was never added does nothing, because
                // Dictionary.Remove returns false instead of throwing.
                serviceProviderRegistrations.Remove(identity);
            }
        }

        internal bool IsProviderActive(Identity identity)
        {
            // An unregistered identity yields false, the same answer as a registered provider
            // whose Active is false.
            bool result = false;
            lock (syncRoot)
            {
                IServiceProvider serviceProvider;
                if (serviceProviderRegistrations.TryGetValue(identity, out serviceProvider))
                {
                    result = serviceProvider.Active;
                }
            }
            return result;
        }
    }
}
