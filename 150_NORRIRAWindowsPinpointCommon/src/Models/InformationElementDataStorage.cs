using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Windows.Pinpoint.Common.Services;
using NORRIRA.Windows.Pinpoint.Common.Subscription;
using NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation;
using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;
using Identity = NORRIRA.IdentityRepository.Identity;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    /// <summary>
    /// Handles subscription to Information Elements and storage of data relating to their current subscription state.
    /// </summary>
    public class InformationElementDataStorage : IDisposableImpl, IInformationElementDataStorage, INotifyPropertyChanged
    {
        /// <summary>
        /// Starting upper limits of the uplink and downlink throughput color overrides, in the
        /// default unit. MaximumThroughputForTechnology lowers them whenever it reads a smaller
        /// range maximum from the current descriptor.
        /// </summary>
        private const double DefaultMaxThroughputUplink = 500;
        private const double DefaultMaxThroughputDownlink = 1000;

        /// Service Provider Instance Identities that are filtered out. For example, an Information Element subscription has been replaced with another one.
        private static readonly HashSet<Identity> FilteredModelIdentities = new HashSet<Identity>
        {
            ServiceProvider.PerformanceCounter,
            ServiceProvider.Pinpoint,
            ServiceProvider.Filemark,
        };

        /// <summary>
        /// Handling of Information Element descriptors.
        /// </summary>
        private readonly InformationElementAggregator informationElementAggregator;

        /// <summary>
        /// Summary of the properties of the <see cref="InformationElementDescriptor" />.
        /// </summary>
        private InformationElementDisplaySummary informationElementDisplaySummary;

        /// <summary>
        /// Responsible for monitoring lifecycle of available service providers.
        /// </summary>
        private IServiceProviderManager serviceProviderManager;
        /// <summary>
        /// Its CurrentState and PreviousState flags pick the provider list source (Replay) and
        /// drive the subscription enabling in SystemStateOnPropertyChanged.
        /// </summary>
        private readonly ISystemState systemState;
        private readonly ILiveLabelManager liveLabelManager;
        private readonly IRouteReaderManager routeReaderManager;
        private readonly IIndoorDataStorage indoorDataStorage;

        /// <summary>
        /// The uplink throughput override object.
        /// </summary>
        private ThroughputColorOverride throughputUplinkOverride;

        /// <summary>
        /// The Downlink throughput override.
        /// </summary>
        private ThroughputColorOverride throughputDownlinkOverride;

        /// <summary>
        /// The uplink throughput logical groups.
        /// </summary>
        private HashSet<InformationElementLogicalGroup> throughputUplinkLogicalGroups;

        /// <summary>
        /// The downlink throughput logical groups.
        /// </summary>
        private HashSet<InformationElementLogicalGroup> throughputDownlinkLogicalGroups;

        /// <summary>
        /// Listens for a Route Open event in order to track its current identity.
        /// </summary>
        private RouteOpenListener routeOpenListener;

        /// <summary>
        /// Possible logical groups available.
        /// </summary>
        private readonly IReadOnlyCollection<InformationElementLogicalGroup> allLogicalGroups =
            new List<InformationElementLogicalGroup>
            {
                InformationElementLogicalGroup.SignalStrength,
                InformationElementLogicalGroup.SignalQuality,
                InformationElementLogicalGroup.Rssi,
                InformationElementLogicalGroup.PhyThroughputDownlink,
                InformationElementLogicalGroup.PhyThroughputUplink,
                InformationElementLogicalGroup.ApplicationThroughputDownlink,
                InformationElementLogicalGroup.ApplicationThroughputUplink,
                InformationElementLogicalGroup.SignalStrengthScanner,
                InformationElementLogicalGroup.SignalQualityScanner,
                InformationElementLogicalGroup.RssiScanner
            }.AsReadOnly();

        /// <summary>
        /// The information element groups for each radio technology.
        /// </summary>
        private readonly IEnumerable<IInformationElementGroup> informationElementGroups =
            new List<IInformationElementGroup>
            {
                new InformationElementGroupCdmaEvdo(), 
                new InformationElementGroupGsm(),
                new InformationElementGroupLte(),
                new InformationElementGroupTdscdma(),
                new InformationElementGroupWcdma(),
                new InformationElementGroupWifi()
            };

        /// <summary>
        /// Cleared and refilled in place by UpdateServiceProviderList under
        /// allServiceProviderIdentitiesLock. AllServiceProviderIdentities returns this same
        /// instance, so a reference held by a caller reflects later rebuilds.
        /// </summary>
        private readonly List<ServiceProviderDetail> allServiceProviderIdentities = new List<ServiceProviderDetail>();
        private readonly object allServiceProviderIdentitiesLock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="InformationElementDataStorage"/> class.
        /// </summary>
        public InformationElementDataStorage(
            ISubscriptionBroker broker,
            IInformationElementManager informationElementManager,
            IServiceProviderManager serviceProviderManager,
            ISystemState systemState,
            IRouteReaderManager routeReaderManager,
            ILiveLabelManager liveLabelManager,
            IIndoorDataStorage indoorDataStorage,
            RouteOpenListener routeOpenListener)
        {
            // Checked before anything else because SetupEventSubscription and
            // UpdateServiceProviderList, both called below, dereference systemState.
            if (systemState == null)
            {
                Tracer.Write(TraceCategory.Ui, TraceEventType.Error, "No System State");
                throw new ArgumentNullException(nameof(systemState));
            }

            // Runs first so that the throughput override fields and the repository are ready
            // before UpdateInformationElementDisplaySummary at the end of the constructor and
            // before any MaximumExpectedThroughput getter reads the overrides.
            AddInformationElementGroupsToRepositoryOnceAndForAll(informationElementManager);

            // The dispatcher is null when there is no current WPF Application; the aggregator
            // receives it as is.
            informationElementAggregator = new InformationElementAggregator(
                broker,
                routeOpenListener,
                indoorDataStorage,
                Application.Current?.Dispatcher);
            this.serviceProviderManager = serviceProviderManager;
            this.liveLabelManager = liveLabelManager;
            this.routeReaderManager = routeReaderManager;
            this.indoorDataStorage = indoorDataStorage;
            this.systemState = systemState;
            this.routeOpenListener = routeOpenListener;
            // Both handlers only clear the cache, so elements from one route never mix with those
            // of the next.
            this.routeOpenListener.OnRouteOpened += OnRouteOpened;
            this.routeOpenListener.OnRouteClosed += OnRouteClosed;

            // Hooks must exist before the first list build so that later provider attach and
            // detach events and state changes rebuild the list.
            SetupEventSubscription();

            // Initial population; it also selects the first provider by sorted label when none is
            // selected yet.
            UpdateServiceProviderList();
            UpdateInformationElementDisplaySummary();
        }

        /// <summary>
        /// Computed by the aggregator on each read. Setters and handlers in this class raise
        /// PropertyChanged for it whenever the group, provider or cache changes.
        /// </summary>
        public IEnumerable<InformationElementVisual> InformationElements => informationElementAggregator
            .InformationElementsForCurrentGroup;

        /// <summary>
        /// Enum wrapper that indicates the logical group that is currently in use.
        /// </summary>
        public EnumWrapper<InformationElementLogicalGroup> CurrentLogicalGroup
        {
            // Builds a new wrapper on every read around the aggregator's current group. The
            // wrapper's display text and equality come from
            // CreateInformationElementLogicalGroupWrapper.
            get => CreateInformationElementLogicalGroupWrapper(informationElementAggregator.CurrentLogicalGroup);

            set
            {
                // A wrapper with no enum value is ignored: nothing changes and no notifications
                // are raised.
                if (value.EnumValue == null)
                {
                    return;
                }

                // The aggregator is updated first so that the display summary below reads the new
                // group. Reading MaximumThroughputForTechnology afterwards may clamp the expected
                // maximums to the new group's range.
                informationElementAggregator.CurrentLogicalGroup = value.EnumValue.Value;
                RaisePropertyChanged();
                UpdateInformationElementDisplaySummary();
                RaisePropertyChanged(() => InformationElements);
                RaisePropertyChanged(() => MaximumThroughputForTechnology);
            }
        }

        /// <summary>
        /// Gets all available logical groups.
        /// </summary>
        public IReadOnlyCollection<EnumWrapper<InformationElementLogicalGroup>> AllLogicalGroups =>
            allLogicalGroups
                .Where(group => informationElementAggregator.ExistsForCurrentTechnology(group))
                .Select(CreateInformationElementLogicalGroupWrapper)
                .ToList()
                .AsReadOnly();

        /// <summary>
        /// Gets current technology for the current service provider.
        /// </summary>
        public RadioTechnology CurrentTechnology => informationElementAggregator.CurrentTechnology;

        /// <summary>
        /// The selected radio technology
        /// </summary>
        public EnumWrapper<RadioTechnology> SelectedTechnology
        {
            // Returns the aggregator's wrapper directly. Technology changes that start elsewhere
            // are reported through the OnTechnologyChange callback registered in
            // SetupEventSubscription.
            get { return informationElementAggregator.SelectedTechnology; }
            set
            {
                // Only SelectedTechnology is raised here; the other dependent properties are
                // raised by the aggregator's technology-change callback.
                informationElementAggregator.SelectedTechnology = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets all available technology types.
        /// </summary>
        public IReadOnlyCollection<EnumWrapper<RadioTechnology>> AllTechnologies => informationElementAggregator.AllTechnologies;

        /// <summary>
        /// Gets all available service provider identities.
        /// </summary>
        public IReadOnlyCollection<ServiceProviderDetail> AllServiceProviderIdentities
        {
            get
            {
                // The lock covers only the hand-out of the list reference, not later enumeration
                // by the caller.
                lock (allServiceProviderIdentitiesLock)
                {
                    return allServiceProviderIdentities;
                }
            }
        }

        /// <summary>
        /// Gets or sets current service provider identity. Defaults to first <see cref="AllServiceProviderIdentities"/>.
        /// </summary>
        public ServiceProviderDetail CurrentServiceProviderIdentity
        {
            // Setting the provider also raises InformationElements, because the elements shown
            // belong to the selected provider.
            get => informationElementAggregator.CurrentServiceProviderIdentity;

            set
            {
                informationElementAggregator.CurrentServiceProviderIdentity = value;
                RaisePropertyChanged();
                RaisePropertyChanged(() => InformationElements);
            }
        }

        /// <summary>
        /// Gets and sets information element display summary.
        /// </summary>
        public InformationElementDisplaySummary InformationElementDisplaySummary
        {
            // UpdateInformationElementDisplaySummary writes through this property's setter, so
            // every recomputation raises PropertyChanged.
            get { return informationElementDisplaySummary; }

            set
            {
                informationElementDisplaySummary = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Gets and sets maximum expected throughput value.
        /// </summary>
        /// <value>The value of max expected throughput upload.</value>
        public double MaximumExpectedThroughputUplink
        {
            // Reads straight from the override object that is also part of the composite override
            // held by the repository, so there is only one stored value.
            get => throughputUplinkOverride.MaxValue;

            set
            {
                // Stores the new limit in the shared override and notifies. The elements are
                // regenerated only when the current group is an uplink throughput group: setting
                // 300 while SignalStrength is selected stores and notifies, but regenerates
                // nothing.
                throughputUplinkOverride.MaxValue = value;
                RaisePropertyChanged();
                if (!throughputUplinkLogicalGroups.Contains(informationElementAggregator.CurrentLogicalGroup))
                {
                    return;
                }

                UpdateInformationElementDisplaySummary();
                informationElementAggregator.Regenerate(informationElementAggregator.CurrentLogicalGroup);
            }
        }

        /// <summary>
        /// Gets and sets maximum expected throughput value.
        /// </summary>
        /// <value>The value of max expected throughput download.</value>
        public double MaximumExpectedThroughputDownlink
        {
            // Mirrors the uplink property, using the downlink override and the downlink group set.
            get => throughputDownlinkOverride.MaxValue;

            set
            {
                throughputDownlinkOverride.MaxValue = value;
                RaisePropertyChanged();
                // Regeneration is limited to downlink throughput groups, the same check the uplink
                // setter makes against its own set.
                if (!throughputDownlinkLogicalGroups.Contains(informationElementAggregator.CurrentLogicalGroup))
                {
                    return;
                }

                UpdateInformationElementDisplaySummary();
                informationElementAggregator.Regenerate(informationElementAggregator.CurrentLogicalGroup);
            }
        }

        public double MaximumThroughputForTechnology
        {
            get
            {
                // Stays 0 when the current technology and group have no throughput descriptor, or
                // when no double-typed unit descriptor matches the default unit.
                var maxThroughput = 0d;
                var descriptor =
                    InformationElementGroupRepository.Instance.GetDescriptorFor(
                        CurrentTechnology,
                        informationElementAggregator.CurrentLogicalGroup) as ThroughputDescriptorBase;

                if (descriptor != null)
                {
                    // Picks the unit descriptor for the descriptor's DefaultUnit. The 'as' cast
                    // yields null for descriptors of any other value type.
                    var unitDescriptor =
                        descriptor.UnitDescriptors.FirstOrDefault(ud => ud.Unit == descriptor.DefaultUnit) as
                            UnitDescriptor<double>;

                    if (unitDescriptor != null)
                    {
                        maxThroughput = unitDescriptor.ValueRange.Max;
                        // This getter has side effects: it clamps both expected maximums down to
                        // the range maximum. For example, with a range max of 150 and a downlink
                        // max of 1000, the downlink max becomes 150, which raises PropertyChanged
                        // and may regenerate elements.
                        if (MaximumExpectedThroughputDownlink > maxThroughput)
                        {
                            MaximumExpectedThroughputDownlink = maxThroughput;
                        }

                        if (MaximumExpectedThroughputUplink > maxThroughput)
                        {
                            MaximumExpectedThroughputUplink = maxThroughput;
                        }
                    }
                }

                return maxThroughput;
            }
        }

        /// <summary>
        /// Clears the aggregator's cached data and then announces InformationElements so views
        /// fetch the emptied collection.
        /// </summary>
        public void ClearCache()
        {
            informationElementAggregator.ClearCache();

            RaisePropertyChanged(() => InformationElements);
        }

        /// <summary>
        /// Event raised when a property is changed on a component.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Disposes the aggregator and then detaches every handler this instance attached, so the
        /// long-lived managers no longer hold it through their events.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            informationElementAggregator?.Dispose();

            if (serviceProviderManager != null)
            {
                serviceProviderManager.ProviderAttached -= ServiceProviderManagerOnProviderAttached;
                serviceProviderManager.ProviderDetached -= ServiceProviderManagerOnProviderDetached;
                serviceProviderManager = null;
            }

            if (routeOpenListener != null)
            {
                routeOpenListener.OnRouteOpened -= OnRouteOpened;
                routeOpenListener.OnRouteClosed -= OnRouteClosed;
            }

            if (systemState != null)
            {
                systemState.PropertyChanged -= SystemStateOnPropertyChanged;
            }
        }

        /// <summary>
        /// Subscribes to technology changes, the ServiceProviderManager and the system state.
        /// </summary>
        private void SetupEventSubscription()
        {
            // Runs whenever the aggregator reports a technology change. The available logical
            // groups, the descriptor and the throughput range all depend on the technology, so
            // every dependent property is raised and the summary is rebuilt.
            informationElementAggregator.OnTechnologyChange(
                () =>
                {
                    RaisePropertyChanged(() => AllLogicalGroups);
                    RaisePropertyChanged(() => CurrentTechnology);
                    RaisePropertyChanged(() => SelectedTechnology);
                    RaisePropertyChanged(() => InformationElements);
                    RaisePropertyChanged(() => CurrentLogicalGroup);
                    RaisePropertyChanged(() => MaximumThroughputForTechnology);
                    UpdateInformationElementDisplaySummary();
                });

            // Attach and detach both rebuild the whole provider list instead of editing it.
            serviceProviderManager.ProviderAttached += ServiceProviderManagerOnProviderAttached;
            serviceProviderManager.ProviderDetached += ServiceProviderManagerOnProviderDetached;

            systemState.PropertyChanged += SystemStateOnPropertyChanged;
        }

        /// <summary>
        /// Action taken when a service provider is attached.
        /// </summary>
        /// <param name="sender">
        /// Provider manager publishing event.
        /// </param>
        /// <param name="serviceProviderDescriptorEventArgs">
        /// Event arguments, containing service provider descriptor.
        /// </param>
        private void ServiceProviderManagerOnProviderAttached(
            object sender,
            ServiceProviderDescriptorEventArgs serviceProviderDescriptorEventArgs)
        {
            // Rebuilds from the manager's current ServiceProviders, or from the route while in
            // Replay.
            UpdateServiceProviderList();
        }

        /// <summary>
        /// Action taken when a service provider is detached.
        /// </summary>
        /// <param name="sender">
        /// Provider manager publishing event.
        /// </param>
        /// <param name="serviceProviderDescriptorEventArgs">
        /// Event arguments, containing service provider descriptor.
        /// </param>
        private void ServiceProviderManagerOnProviderDetached(
            object sender,
            ServiceProviderDescriptorEventArgs serviceProviderDescriptorEventArgs)
        {
            // Passes the detached descriptor so that its instance identity is left out of the
            // rebuild, even if the manager still lists it.
            UpdateServiceProviderList(serviceProviderDescriptorEventArgs.ServiceProviderDescriptor);
        }

        /// <summary>
        /// Updates service provider list - uses routereaderManagerCurrent state.
        /// </summary>
        /// <param name="removedProvider">
        /// The removed Provider.
        /// </param>
        private void UpdateServiceProviderList(ServiceProviderDescriptor removedProvider = null)
        {
            List<ServiceProviderDetail> sortedList;
            lock (allServiceProviderIdentitiesLock)
            {
                // The list is emptied and refilled inside the lock, so no reader of
                // AllServiceProviderIdentities gets it half-built.
                allServiceProviderIdentities.Clear();
                // In Replay the providers come from the open route's reader; otherwise they come
                // from the live service provider manager.
                if (systemState.CurrentState.IsSet(SystemState.Replay))
                {
                    UpdateFromRoute(allServiceProviderIdentities);
                }
                else
                {
                    UpdateFromServiceProviderManager(allServiceProviderIdentities, removedProvider);
                }

                // Reading AllServiceProviderIdentities here takes the same lock again. C# Monitor
                // locks are re-entrant on the owning thread, so this does not block.
                if (AllServiceProviderIdentities.Any())
                {
                    // Sorts by label content and copies the result back into the same list
                    // instance, keeping the reference already handed to callers valid.
                    sortedList =
                        allServiceProviderIdentities
                            .OrderBy(sp => sp.Label.Content)
                            .ToList();
                    allServiceProviderIdentities.Clear();
                    allServiceProviderIdentities.AddRange(sortedList);
                    if (CurrentServiceProviderIdentity == null)
                    {
                        CurrentServiceProviderIdentity = AllServiceProviderIdentities.First();
                    }
                }
            }

            // The rebuilt list holds new ServiceProviderDetail objects, so the selection is found
            // again by Label equality. If the label vanished, for example when the selected "B"
            // was detached, FirstOrDefault returns null and the fallback below picks the first
            // sorted entry.
            if (CurrentServiceProviderIdentity != null)
            {
                var selectedLabel = CurrentServiceProviderIdentity.Label;
                CurrentServiceProviderIdentity =
                    AllServiceProviderIdentities.FirstOrDefault(spi => spi.Label == selectedLabel);
            }

            // Also covers an empty list, where the selection stays null.
            if (CurrentServiceProviderIdentity == null)
            {
                CurrentServiceProviderIdentity = AllServiceProviderIdentities.FirstOrDefault();
            }

            // Runs only after the selection has settled, so the aggregator sees the final list and
            // the final current provider.
            informationElementAggregator.OnServiceProvidersUpdated(AllServiceProviderIdentities);
            RaisePropertyChanged(() => AllServiceProviderIdentities);
        }

        /// <summary>
        /// Updates the service provider identities list from the Service Provider Manager.
        /// </summary>
        /// <param name="serviceProviderDetails">
        /// The service provider identities.
        /// </param>
        /// <param name="removedProvider">
        /// The removed Provider.
        /// </param>
        private void UpdateFromServiceProviderManager(
            ICollection<ServiceProviderDetail> serviceProviderDetails,
            ServiceProviderDescriptor removedProvider = null)
        {
            // A detached provider is excluded by comparing instance identities.
            var serviceProviders =
                removedProvider != null
                    ? serviceProviderManager.ServiceProviders.Where(
                        sp => sp.ProviderDescriptor.InstanceIdentity != removedProvider.InstanceIdentity)
                    : serviceProviderManager.ServiceProviders;

            foreach (var serviceProvider in serviceProviders)
            {
                var providerDescriptor = serviceProvider.ProviderDescriptor;
                var identity = providerDescriptor.InstanceIdentity;
                // Labels are looked up through a compound identity whose first part is
                // Identity.Empty.
                var label =
                    liveLabelManager.GetLabel(new ProviderCompoundIdentity(Identity.Empty, identity));
                AddServiceProviderDetail(serviceProviderDetails, identity, label, providerDescriptor.Model,
                    serviceProvider.ProviderDescriptor.ModelIdentity);
            }
        }

        /// <summary>
        /// Updates the service provider identities from the Route Reader.
        /// </summary>
        /// <param name="serviceProviderDetails">The service provider identities.</param>
        private void UpdateFromRoute(ICollection<ServiceProviderDetail> serviceProviderDetails)
        {
            // Only the first open route identity is used. When no reader matches it, the
            // collection stays empty.
            var routeIdentity = routeReaderManager.OpenRouteIdentities.FirstOrDefault();
            var reader = routeReaderManager.Readers.FirstOrDefault(r => r.Identity == routeIdentity);

            if (reader != null)
            {
                foreach (var sp in reader.ServiceProviders)
                {
                    // The route's model string is wrapped in a Name to match the live path's
                    // signature.
                    AddServiceProviderDetail(
                        serviceProviderDetails,
                        sp.InstanceIdentity,
                        sp.Label,
                        new Name(sp.Model.Model),
                        sp.Model.Identity);
                }
            }
        }

        private static void AddServiceProviderDetail(
            ICollection<ServiceProviderDetail> serviceProviderDetails,
            Identity instanceIdentity, 
            Label label, 
            Name name, 
            Identity modelIdentity)
        {
            // Providers whose model identity is in FilteredModelIdentities are skipped on both the
            // live and the route path.
            if (!FilteredModelIdentities.Contains(modelIdentity))
            {
                serviceProviderDetails.Add(new ServiceProviderDetail(instanceIdentity, label, name));
            }
        }

        /// <summary>
        /// Builds the uplink and downlink throughput overrides and group sets, then initializes the
        /// shared repository with them.
        /// </summary>
        private void AddInformationElementGroupsToRepositoryOnceAndForAll(IInformationElementManager informationElementManager)
        {
            // Classifies the physical-layer and application-layer throughput groups by direction.
            Predicate<InformationElementLogicalGroup> isUplinkThroughput =
                g => g == InformationElementLogicalGroup.PhyThroughputUplink ||
                     g == InformationElementLogicalGroup.ApplicationThroughputUplink;

            Predicate<InformationElementLogicalGroup> isDownlinkThroughput =
                g => g == InformationElementLogicalGroup.PhyThroughputDownlink ||
                     g == InformationElementLogicalGroup.ApplicationThroughputDownlink;

            // Collects the identities of every entry, across all technology groups, whose logical
            // group satisfies the given predicate.
            Func<IEnumerable<IInformationElementGroup>, Predicate<InformationElementLogicalGroup>, IEnumerable<InformationElementIdentity>>
                getThroughputIdentities = (groups, selector) =>
                    groups
                        .SelectMany(g => g.Entries)
                        .Where(e => selector(e.LogicalGroup))
                        .Select(e => e.Identity);

            throughputUplinkOverride =
                new ThroughputColorOverride(
                    getThroughputIdentities(informationElementGroups, isUplinkThroughput),
                    DefaultMaxThroughputUplink);

            throughputDownlinkOverride =
                new ThroughputColorOverride(
                    getThroughputIdentities(informationElementGroups, isDownlinkThroughput),
                    DefaultMaxThroughputDownlink);

            // The repository receives these same override instances, so MaxValue changes made
            // through the MaximumExpectedThroughput properties reach what it holds.
            var colorOverride = new CompositeColorOverride(
                new List<IColorOverride>
                {
                    throughputDownlinkOverride,
                    throughputUplinkOverride
                });

            // The setters use this set to decide whether a limit change needs regeneration for the
            // current group.
            throughputUplinkLogicalGroups = new HashSet<InformationElementLogicalGroup>(
                informationElementGroups
                    .SelectMany(g => g.Entries)
                    .Where(g => isUplinkThroughput(g.LogicalGroup))
                    .Select(x => x.LogicalGroup));

            throughputDownlinkLogicalGroups = new HashSet<InformationElementLogicalGroup>(
                informationElementGroups
                    .SelectMany(g => g.Entries)
                    .Where(g => isDownlinkThroughput(g.LogicalGroup))
                    .Select(x => x.LogicalGroup));

            // Initializes the singleton repository on every construction of this class. The
            // GetDescriptorFor calls in this class read from it.
            InformationElementGroupRepository.Instance.Initialize(
                informationElementManager,
                informationElementGroups,
                colorOverride);
        }

        /// <summary>
        /// Action taken when state changes.
        /// </summary>
        /// <param name="sender">System State.</param>
        /// <param name="e">Property Changed Event Arguments.</param>
        private void SystemStateOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Triggers only on the transition, when the Indoor or Test flag is newly set, not
            // while it stays set.
            if (StateChangedTo(systemState, SystemState.Indoor) || StateChangedTo(systemState, SystemState.Test))
            {
                // Entering or staying in Test clears the cached elements.
                if (systemState.CurrentState.IsSet(SystemState.Test))
                {
                    ClearCache();
                }

                // Subscription is enabled only once indoor data is loaded; otherwise the enabled
                // state is left unchanged.
                if (indoorDataStorage.IndoorData != null)
                {
                    informationElementAggregator.SetSubscriptionEnabled(true);
                }
            }
            else if (StateChangedTo(systemState, SystemState.Planning))
            {
                // Leaving Test for Planning clears what Test collected before subscription is
                // turned off.
                if (systemState.PreviousState.IsSet(SystemState.Test))
                {
                    ClearCache();
                }

                informationElementAggregator.SetSubscriptionEnabled(false);
            }
            else
            {
                // Any other state change turns subscription off.
                informationElementAggregator.SetSubscriptionEnabled(false);
            }

            // Runs on every state change, because the Replay flag decides where the provider list
            // comes from.
            UpdateServiceProviderList();
        }

        private static bool StateChangedTo(ISystemState systemState, SystemState state)
        {
            // True only when the flag is set now but was not set before. For example, going from
            // Indoor to Indoor|Test gives true for Test and false for Indoor.
            return systemState.CurrentState.IsSet(state) && !systemState.PreviousState.IsSet(state);
        }

        /// <summary>
        /// Update the information element display summary - which contains the properties for the InformationElementDescriptor.
        /// </summary>
        private void UpdateInformationElementDisplaySummary()
        {
            // A technology and group pair with no descriptor yields
            // InformationElementDisplaySummary.Empty instead of null.
            var descriptor = InformationElementGroupRepository.Instance.GetDescriptorFor(
                CurrentTechnology,
                informationElementAggregator.CurrentLogicalGroup);

            InformationElementDisplaySummary = descriptor != null ?
                InformationElementDisplaySummary.CreateFromDescriptor(descriptor) :
                    InformationElementDisplaySummary.Empty;
        }

        private void OnRouteClosed(object sender, EventArgs e)
        {
            ClearCache();
        }

        private void OnRouteOpened(object sender, EventArgs e)
        {
            ClearCache();
        }

        /// <summary>
        /// CallerMemberName supplies the calling property's name when this is called from a setter.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void RaisePropertyChanged<T>(Expression<Func<T>> expression)
        {
            // The expression body must be a member access such as () => InformationElements; any
            // other shape makes the cast throw.
            var exp = (MemberExpression)expression.Body;
            RaisePropertyChanged(exp.Member.Name);
        }

        private static EnumWrapper<InformationElementLogicalGroup> CreateInformationElementLogicalGroupWrapper(
            InformationElementLogicalGroup value)
        {
            // Displays the group's StringValue, or an empty string when there is no value, and
            // compares two groups with ==.
            return new EnumWrapper<InformationElementLogicalGroup>(
                value,
                val => val.HasValue ? val.Value.StringValue() : string.Empty,
                (a, b) => a == b);
        }
    }
}
