/*
 * Collects incoming information elements for each service-provider instance and exposes the
 * visuals for the current provider, technology and logical group. The constructor passes
 * ShouldAddInformationElement and AddInformationElement to a SubscriptionManager. It passes
 * AddInformationElementVisual to a CacheManager, which together with the per-provider
 * InformationElementVisualGroups forms the path from a filtered element to a stored visual.
 * OnServiceProvidersUpdated creates the per-provider group entries and resets the time gate, so
 * visuals for a provider are kept only after it has run. CurrentServiceProviderIdentity must be
 * assigned before the query members are read. informationElementsLock guards the dictionary and
 * the time gate in the methods that take it.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Threading;

    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.Pinpoint.Common.Models;
    using NORRIRA.Windows.Pinpoint.Common.Services;
    using NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation;
    using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;

    public class InformationElementAggregator : IDisposableImpl
    {
        private const string AutoTechnologyString = "Auto";
        /// <summary>
        /// Limit handed to each provider's InformationElementVisualGroups.
        /// </summary>
        private const int InformationElementCollectionLimit = 5000;
        /// <summary>
        /// Item limit handed to the CacheManager.
        /// </summary>
        private const int TemporaryCacheItemsLimit = 15000;

        /// <summary>
        /// Wrapper factory for the technology picker: a null technology displays as "Auto" and any
        /// other value displays its Name(). Two values count as equal when the nullable
        /// technologies compare equal with ==.
        /// </summary>
        private static readonly Func<RadioTechnology?, EnumWrapper<RadioTechnology>> CreateTechnologyValue =
            EnumWrapper<RadioTechnology>.CreateFactory(
                v => v.HasValue ? v.Value.Name() : AutoTechnologyString, (a, b) => a == b);

        /// <summary>
        /// Picker choices, with the Auto entry first and then six concrete technologies.
        /// </summary>
        private readonly IReadOnlyCollection<EnumWrapper<RadioTechnology>> allTechnologies =
            new List<EnumWrapper<RadioTechnology>>
                {
                    CreateTechnologyValue(null),
                    CreateTechnologyValue(RadioTechnology.LTE),
                    CreateTechnologyValue(RadioTechnology.WCDMA),
                    CreateTechnologyValue(RadioTechnology.CDMA),
                    CreateTechnologyValue(RadioTechnology.MobileWiMax),
                    CreateTechnologyValue(RadioTechnology.TDSCDMA),
                    CreateTechnologyValue(RadioTechnology.GSM)
                }.AsReadOnly();

        private readonly CacheManager cacheManager;

        /// <summary>
        /// Minimum gap between two accepted elements of the same provider and logical group, used
        /// by PassesTimeGate.
        /// </summary>
        private readonly TimeSpan minimumUpdateInterval = TimeSpan.FromSeconds(1);

        private readonly object informationElementsLock = new object();

        private readonly Dictionary<IdentityRepository.Identity, InformationElementVisualGroups> informationElements;

        private readonly InformationElementVisualFactory informationElementVisualFactory;

        private readonly Dispatcher dispatcher;

        /// <summary>
        /// Time of the last accepted element for each provider instance and logical group. Every
        /// pair is reset to UtcTime.MinValue whenever the provider list is updated.
        /// </summary>
        private readonly Dictionary<Tuple<IdentityRepository.Identity, InformationElementLogicalGroup>, UtcTime>
            timeGateLookup = new Dictionary<Tuple<IdentityRepository.Identity, InformationElementLogicalGroup>, UtcTime>();

        private readonly SubscriptionManager subscriptionManager;

        /// <summary>
        /// Single callback set through OnTechnologyChange; a later call replaces the earlier one.
        /// </summary>
        private Action onTechnologyChange;

        /// <summary>
        /// The user's pick; its EnumValue is null when Auto is selected.
        /// </summary>
        private EnumWrapper<RadioTechnology> selectedTechnology;

        /// <summary>
        /// Technology actually used for lookups; while Auto is selected it follows incoming
        /// elements of the current provider.
        /// </summary>
        private RadioTechnology currentTechnology;

        public InformationElementAggregator(
            ISubscriptionBroker broker,
            RouteOpenListener routeOpenListener,
            IIndoorDataStorage dataStorage,
            Dispatcher dispatcher = null)
        {
            this.informationElements = new Dictionary<IdentityRepository.Identity, InformationElementVisualGroups>();

            this.dispatcher = dispatcher;

            // The subscription manager gets the filter and handler below plus every group
            // definition from the repository.
            this.subscriptionManager = new SubscriptionManager(
                broker,
                this.ShouldAddInformationElement,
                this.AddInformationElement,
                InformationElementGroupRepository.Instance.Groups.Values);

            this.informationElementVisualFactory = new InformationElementVisualFactory(null);

            this.cacheManager = new CacheManager(
                TemporaryCacheItemsLimit,
                this.AddInformationElementVisual,
                this.informationElementVisualFactory,
                broker,
                routeOpenListener,
                dataStorage);

            // Default view is signal strength on LTE. The change callback is still null here, so
            // this assignment notifies nobody. Selection starts at Auto, so incoming elements may
            // switch the technology later.
            this.CurrentLogicalGroup = InformationElementLogicalGroup.SignalStrength;
            this.CurrentTechnology = RadioTechnology.LTE;
            this.selectedTechnology = CreateTechnologyValue(null);
        }

        public IEnumerable<InformationElementVisual> InformationElementsForCurrentGroup
        {
            get
            {
                // Yields an empty sequence when the current provider has no group entry yet, for
                // example before OnServiceProvidersUpdated has listed it.
                return this.informationElements.ContainsKey(this.CurrentServiceProviderIdentity.InstanceIdentity)
                           ? this.informationElements[this.CurrentServiceProviderIdentity.InstanceIdentity]
                                 .GetInformationElementVisuals(this.CurrentTechnology, this.CurrentLogicalGroup)
                           : Enumerable.Empty<InformationElementVisual>();
            }
        }

        public RadioTechnology CurrentTechnology
        {
            get
            {
                return this.currentTechnology;
            }

            private set
            {
                // The callback fires only on a real change, so setting the same technology twice
                // notifies once.
                if (this.currentTechnology != value)
                {
                    this.currentTechnology = value;
                    if (this.onTechnologyChange != null)
                    {
                        this.onTechnologyChange();
                    }
                }
            }
        }

        public IReadOnlyCollection<EnumWrapper<RadioTechnology>> AllTechnologies
        {
            get
            {
                return this.allTechnologies;
            }
        }

        public EnumWrapper<RadioTechnology> SelectedTechnology
        {
            get
            {
                return this.selectedTechnology;
            }

            set
            {
                this.selectedTechnology = value;
                // Choosing Auto leaves CurrentTechnology unchanged; AddInformationElement then
                // moves it to match incoming elements.
                if (this.selectedTechnology.EnumValue != null)
                {
                    this.CurrentTechnology = this.selectedTechnology.EnumValue.Value;
                }
            }
        }

        // This getter+setter is kind of a dirty hack but we need access to the
        // slower-changing property CurrentServiceProviderIdentity
        internal ServiceProviderDetail CurrentServiceProviderIdentity { get; set; }

        public InformationElementLogicalGroup CurrentLogicalGroup { get; set; }

        public void ClearCache()
        {
            // The per-provider entries are removed, not just emptied, so new visuals are dropped
            // until OnServiceProvidersUpdated recreates the entries.
            this.informationElements.Clear();
            this.cacheManager.Clear();
        }

        internal void OnTechnologyChange(Action action)
        {
            this.onTechnologyChange = action;
        }

        internal void SetSubscriptionEnabled(bool enabled)
        {
            // Disabling always stops the manager. Enabling starts it only when it is not already
            // active, so repeated enables do not start it twice.
            if (!enabled)
            {
                this.subscriptionManager.Stop();
            }
            else if (!this.subscriptionManager.Active)
            {
                this.subscriptionManager.Start();
            }
        }

        internal void Regenerate(InformationElementLogicalGroup group)
        {
            // Does nothing when the current provider has no group entry.
            if (this.informationElements.ContainsKey(this.CurrentServiceProviderIdentity.InstanceIdentity))
            {
                this.informationElements[this.CurrentServiceProviderIdentity.InstanceIdentity].Regenerate(
                    this.CurrentTechnology, group, this.informationElementVisualFactory);
            }
        }

        internal bool ExistsForCurrentTechnology(InformationElementLogicalGroup group)
        {
            return this.informationElements.ContainsKey(this.CurrentServiceProviderIdentity.InstanceIdentity)
                   && this.informationElements[this.CurrentServiceProviderIdentity.InstanceIdentity]
                          .ContainsEntry(this.currentTechnology, group);
        }

        internal void OnServiceProvidersUpdated(IReadOnlyCollection<ServiceProviderDetail> serviceProviders)
        {
            lock (this.informationElementsLock)
            {
                foreach (var sp in serviceProviders)
                {
                    // Add a new bunch of dictionaries for a brand new provider instance identity.
                    if (!this.informationElements.ContainsKey(sp.InstanceIdentity))
                    {
                        // Only new instance identities get fresh groups, so known providers keep
                        // the visuals they have already collected.
                        this.informationElements[sp.InstanceIdentity] =
                            new InformationElementVisualGroups(
                                this.dispatcher,
                                InformationElementCollectionLimit,
                                InformationElementGroupRepository.Instance.Groups);
                    }
                }

                // Find the dictionaries that we don't need any more based on the provider instance identities
                var instanceIdentitiesToRemove = new List<Identity>();
                // Stale keys are gathered first, because removing entries while enumerating the
                // dictionary would throw.
                foreach (var item in this.informationElements)
                {
                    if (
                        serviceProviders.All(
                            sp =>
                            sp.InstanceIdentity
                            != item.Key))
                    {
                        instanceIdentitiesToRemove.Add(item.Key);
                    }
                }

                // remove the dictionaries that are no longer required
                foreach (var instanceIdentity in instanceIdentitiesToRemove)
                {
                    this.informationElements.Remove(instanceIdentity);
                }

                // Every provider and group pair restarts at UtcTime.MinValue, so the first element
                // in each pair after an update passes the gate.
                this.InitializeTimeGate(serviceProviders.Select(sp => sp.InstanceIdentity));
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (this.subscriptionManager != null)
            {
                this.subscriptionManager.Dispose();
            }

            this.cacheManager.Dispose();
        }

        private void AddInformationElementVisual(InformationElementVisual obj)
        {
            lock (this.informationElementsLock)
            {
                // Visuals whose provider instance has no entry, for example one removed by the
                // last provider update, are discarded.
                if (this.informationElements.ContainsKey(obj.ProviderInstanceIdentity))
                {
                    this.informationElements[obj.ProviderInstanceIdentity].Add(obj);
                }
            }
        }

        private bool ShouldAddInformationElement(InformationElement ie)
        {
            // The conditions short-circuit left to right. PassesTimeGate records the element's
            // time, so it runs only for elements that have already passed every other check.
            return this.cacheManager.PositionProviderActive && ie.InContext
                   && InformationElementGroupRepository.Instance.AnyContains(ie.Identity)
                   && this.PassesTimeGate(ie);
        }

        private void AddInformationElement(InformationElement informationElement)
        {
            // We're updating the technology immediately because we want the cache
            // to get the real values, but the actual user of the aggregator is responsible for saving
            // the actual object back into the SelectedTechnology.  We at least know that we need
            // to update the CurrentTechnology here based on the current provider and that subscriptions are 
            // ongoing, to do it correctly.
            if (this.selectedTechnology.EnumValue == null
                && informationElement.ProviderInstanceIdentity.ProviderInstanceIdentity == this.CurrentServiceProviderIdentity.InstanceIdentity)
            {
                // Elements whose identity has no technology in the repository leave
                // CurrentTechnology as it is. An identity mapped to WCDMA, arriving while Auto is
                // selected, switches CurrentTechnology to WCDMA and fires the change callback.
                var technologyFor = InformationElementGroupRepository.Instance.GetTechnologyFor(informationElement.Identity);

                if (technologyFor != null)
                {
                    this.CurrentTechnology = technologyFor.Value;
                }
            }

            // We need to make sure that we consider the cache after we've potentially updated the current tech.
            this.cacheManager.Add(informationElement);
        }

        private bool PassesTimeGate(InformationElement informationElement)
        {
            var logicalGroup = InformationElementGroupRepository.Instance.GetLogicalGroup(informationElement.Identity);
            // The key is provider instance plus logical group, so different elements in one group
            // share a gate, while different groups of one provider are gated independently.
            var gateKey = Tuple.Create(informationElement.ProviderInstanceIdentity.ProviderInstanceIdentity, logicalGroup);
            UtcTime lastTime;
            lock (this.informationElementsLock)
            {
            if (!this.timeGateLookup.TryGetValue(gateKey, out lastTime))
            {
                lastTime = UtcTime.MinValue; // Default to old time value
            }

            // The gap must exceed one second. After an accepted element at 10.0 s, one at 10.8 s
            // is rejected and the stored time stays at 10.0 s. One at 11.2 s passes and becomes
            // the new reference.
            var passes = informationElement.UtcTime - lastTime > this.minimumUpdateInterval;
            if (passes)
            {
                this.timeGateLookup[gateKey] = informationElement.UtcTime;
            }

            return passes;
            }
        }

        private void InitializeTimeGate(IEnumerable<Identity> providerInstanceIdentities)
        {
            // Called under informationElementsLock from OnServiceProvidersUpdated. Afterwards the
            // gate holds entries only for the given providers, one for each value of the
            // logical-group enum.
            this.timeGateLookup.Clear();
            var logicalGroups = Enum.GetValues(typeof(InformationElementLogicalGroup));

            foreach (var identity in providerInstanceIdentities)
            {
                foreach (InformationElementLogicalGroup logicalGroup in logicalGroups)
                {
                    this.timeGateLookup[Tuple.Create(identity, logicalGroup)] = UtcTime.MinValue;
                }
            }
        }
    }
}
