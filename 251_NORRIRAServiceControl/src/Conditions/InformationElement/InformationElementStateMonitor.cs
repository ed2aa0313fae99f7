/*
 * Keeps a per-provider cache of the latest information elements delivered through a subscription
 * callback, so lookups read current values without waiting. The constructor hooks the manager's
 * attach and detach events, then opens a cache and subscribes for each provider already known. An
 * attach opens another cache, and a detach unsubscribes and drops that cache. Each received
 * element overwrites the entry for its identity in its provider's cache. Lookups resolve the label
 * to a provider and then to its instance identity, and return null when no element with that
 * identity has arrived yet.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using TraceCategory = NORRIRA.Core.Trace.TraceCategory;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.ServiceControl.Conditions.InformationElement
{
    internal class InformationElementStateMonitor : IInformationElementStateMonitor
    {
        readonly IServiceProviderManager serviceProviderManager;
        readonly Action<Identity, Action<global::NORRIRA.Domain.Refinement.InformationElement>> subscribe;
        readonly Action<Identity> unsubscribe;

        /// <summary>
        /// The outer key is the provider's instance identity and the inner key is the element
        /// identity; each value is the last element received for that pair.
        /// </summary>
        ConcurrentDictionary<Identity, ConcurrentDictionary<InformationElementIdentity, global::NORRIRA.Domain.Refinement.InformationElement>> cache;

        public global::NORRIRA.Domain.Refinement.InformationElement GetInformationElement(InformationElementIdentity identity, Label serviceProviderLabel)
        {
            IServiceProvider serviceProvider = Enforce.NotNull(serviceProviderManager.GetServiceProvider(serviceProviderLabel), "serviceProvider");

            Identity instanceIdentity = serviceProvider.ProviderDescriptor.InstanceIdentity;

            // The provider must be monitored, because the ConcurrentDictionary indexer throws
            // KeyNotFoundException for a provider with no cache.
            if (!cache[instanceIdentity].ContainsKey(identity))
            {
                Trace("GetInformationElement | InformationElement '{0}' not found in the cache.", identity);
                return null;
            }

            return cache[instanceIdentity][identity];
        }

        internal InformationElementStateMonitor(
            IServiceProviderManager serviceProviderManager,
            Action<Identity, Action<global::NORRIRA.Domain.Refinement.InformationElement>> subscribeAction,
            Action<Identity> unsubscribeAction)
        {
            this.serviceProviderManager = Enforce.ArgumentNotNull(serviceProviderManager, "serviceProviderManager");
            this.serviceProviderManager.ProviderAttached += OnProviderAttached;
            this.serviceProviderManager.ProviderDetached += OnProviderDetached;

            subscribe = Enforce.ArgumentNotNull(subscribeAction, "subscribeAction");
            unsubscribe = Enforce.ArgumentNotNull(unsubscribeAction, "unsubscribeAction");
            // InitializeCache covers providers present at construction, and the attach and detach
            // handlers cover later ones.
            InitializeCache();
        }

        void InitializeCache()
        {
            cache = new ConcurrentDictionary<Identity, ConcurrentDictionary<InformationElementIdentity, global::NORRIRA.Domain.Refinement.InformationElement>>();
            foreach (IServiceProvider serviceProvider in serviceProviderManager.ServiceProviders)
            {
                StartMonitoringServiceProvider(serviceProvider.ProviderDescriptor.InstanceIdentity);
            }
        }

        void StartMonitoringServiceProvider(Identity instanceIdentity)
        {
            Label adminLabel = serviceProviderManager.GetServiceProvider(instanceIdentity).Label;

            // Assigning through the indexer replaces any existing cache for the same identity and
            // discards its values.
            cache[instanceIdentity] =
                new ConcurrentDictionary<InformationElementIdentity, global::NORRIRA.Domain.Refinement.InformationElement>();

            // Elements for this provider arrive through OnInformationElementChanged, which writes
            // into the cache created just above.
            subscribe(instanceIdentity, OnInformationElementChanged);
            Trace("StartMonitoringServiceProvider | begin listening for '{0}' '{1}' events.", adminLabel, instanceIdentity);
        }

        void StopMonitoringServiceProvider(Identity instanceIdentity)
        {
            Label adminLabel = serviceProviderManager.GetServiceProvider(instanceIdentity).Label;

            // The subscription is released before the cache is removed.
            // OnInformationElementChanged indexes the outer cache directly and would throw for a
            // provider that has no cache.
            unsubscribe(instanceIdentity);

            ConcurrentDictionary<InformationElementIdentity, global::NORRIRA.Domain.Refinement.InformationElement> previousValues;
            // previousValues.Count is the number of distinct element identities held for the
            // provider.
            if (cache.TryRemove(instanceIdentity, out previousValues))
            {
                Trace("StopMonitoringManagedComponent | listening disconnected for '{0}' '{1}'. Received total of {2} '{3}' events.",
                    adminLabel, instanceIdentity, previousValues.Count);
                return;
            }

            // This is reached only when no cache existed for the identity, for example on a detach
            // with no matching attach.
            Trace(TraceEventType.Error, "StopMonitoringManagedComponent | cache does not exist for '{0}' '{1}'.", adminLabel, instanceIdentity);
        }

        void OnProviderAttached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            StartMonitoringServiceProvider(e.ServiceProviderDescriptor.InstanceIdentity);
        }

        void OnProviderDetached(object sender, ServiceProviderDescriptorEventArgs e)
        {
            StopMonitoringServiceProvider(e.ServiceProviderDescriptor.InstanceIdentity);
        }

        void OnInformationElementChanged(global::NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // The target cache comes from the element's own provider identity, not from the
            // subscription that delivered it.
            Identity providerInstanceIdentity = informationElement.ProviderInstanceIdentity.ProviderInstanceIdentity;
            Label adminLabel = serviceProviderManager.GetServiceProvider(providerInstanceIdentity).Label;
            InformationElementIdentity identity = informationElement.Identity;

            // The last write wins, so the cache holds only the newest element per identity.
            cache[providerInstanceIdentity][identity] = informationElement;
            Trace("OnInformationElementChanged | Received InformationElement event for '{0}' '{1}'. Value: {2}, Context:{3}.", adminLabel, identity, informationElement, informationElement.InContext);
        }

        /// <summary>
        /// Routine messages go out at Debug severity; the overload below sets the level explicitly.
        /// </summary>
        static void Trace(string format, params object[] arguments)
        {
            Trace(TraceEventType.Debug, format, arguments);
        }

        static void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            Tracer.Write(TraceCategory.ConditionsMonitor, severity, format, arguments);
        }
    }
}
