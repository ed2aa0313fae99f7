/*
 * Keeps one Cache per channel, grouped under the instance identity of the service provider that
 * owns the channel. AddProvider builds the caches when a provider is first seen. GetCache searches
 * every provider for a channel. ClearCache empties one provider's caches but keeps them, while
 * RemoveProvider disposes them and drops the provider. Every read and change of the shared map
 * happens under the single syncRoot lock.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.RealTime
{
    public class CacheManager
    {
        /// <summary>
        /// The outer key is the provider instance identity and the inner key is the channel
        /// identity.
        /// </summary>
        private readonly Dictionary<Identity, Dictionary<Identity, Cache>> serviceProviders;
        private readonly object syncRoot;

        public CacheManager()
        {
            serviceProviders = new Dictionary<Identity, Dictionary<Identity, Cache>>();
            syncRoot = new object();
        }

        public Cache GetCache(Identity channelIdentity)
        {
            lock (syncRoot)
            {
                // This is a linear scan over providers. If two providers hold the same channel
                // identity, the first one met in dictionary enumeration wins.
                foreach (Dictionary<Identity, Cache> cacheObjects in serviceProviders.Values)
                {
                    if (cacheObjects.ContainsKey(channelIdentity))
                    {
                        return cacheObjects[channelIdentity];
                    }
                }
            }

            // Returned when no provider holds the channel, including after its provider was
            // removed.
            return null;
        }

        public void ClearCache(Identity providerInstanceIdentity)
        {
            lock (syncRoot)
            {
                if (serviceProviders.ContainsKey(providerInstanceIdentity))
                {
                    foreach (Cache cache in serviceProviders[providerInstanceIdentity].Values)
                    {
                        cache.Clear();
                    }
                }
            }
        }

        internal void AddProvider(IServiceProvider provider)
        {
            lock (syncRoot)
            {
                // A second add with an already known instance identity is ignored, even if its
                // channel set differs.
                if (!serviceProviders.ContainsKey(provider.ProviderDescriptor.InstanceIdentity))
                {
                    var channels = new Dictionary<Identity, Cache>();

                    foreach (Channel channel in provider.Channels.Values)
                    {
                        channels.Add(channel.Identity, new Cache(channel, null, null));
                    }

                    serviceProviders.Add(provider.ProviderDescriptor.InstanceIdentity, channels);
                }
            }
        }

        internal void RemoveProvider(Identity identity)
        {
            lock (syncRoot)
            {
                if (serviceProviders.ContainsKey(identity))
                {
                    // Caches are disposed while the lock is still held and then the entry is
                    // removed, so a later GetCache for these channels returns null.
                    DisposeCacheObjects(serviceProviders[identity]);
                    serviceProviders.Remove(identity);
                }
            }
        }

        private static void DisposeCacheObjects(Dictionary<Identity, Cache> cacheObjects)
        {
            foreach (KeyValuePair<Identity, Cache> cache in cacheObjects)
            {
                cache.Value.Dispose();
            }
        }
    }
}
