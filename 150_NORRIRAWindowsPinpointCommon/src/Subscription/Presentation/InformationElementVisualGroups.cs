/*
 * Keeps capped collections of visuals, indexed by radio technology and then by logical group, and
 * runs rebuilds and additions through a WPF Dispatcher when one is given. The layout comes from
 * the group definitions: entries marked Global share one collection across all technologies, Local
 * entries share one within their technology, and every other entry gets its own. Clear rebuilds
 * synchronously while Add is queued, so an element added after Clear returns lands in the new
 * collections. Without a dispatcher, as with the internal constructor, every action runs inline on
 * the caller's thread.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Threading;

    using NORRIRA.Core.Utilities;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;

    public class InformationElementVisualGroups
    {
        private readonly Dispatcher dispatcher;

        private readonly int maximumItems;

        private readonly ObservableCollection<InformationElementVisual> emptyResult = new ObservableCollection<InformationElementVisual>();

        private readonly Dictionary<RadioTechnology, Dictionary<InformationElementLogicalGroup, UniformDistributionCollection<InformationElementVisual>>> visualGroupsByTechnology = new Dictionary<RadioTechnology, Dictionary<InformationElementLogicalGroup, UniformDistributionCollection<InformationElementVisual>>>();

        private readonly Dictionary<RadioTechnology, IInformationElementGroup> allGroups;

        public InformationElementVisualGroups(Dispatcher dispatcher, int itemLimit, Dictionary<RadioTechnology, IInformationElementGroup> groups)
        {
            this.dispatcher = dispatcher;
            this.maximumItems = itemLimit;
            this.allGroups = groups;
            Clear();
        }

        public IEnumerable<InformationElementVisual> GetInformationElementVisuals(RadioTechnology technology, InformationElementLogicalGroup groupType)
        {
            // A technology and group pair that is not in the layout yields a shared empty
            // collection instead of throwing.
            IEnumerable<InformationElementVisual> result = emptyResult;
            if (ContainsEntry(technology, groupType))
            {
                // This is the live collection, so visuals added later appear in it too.
                result = this.visualGroupsByTechnology[technology][groupType];
            }

            return result;
        }

        public void Clear()
        {
            OnDispatcherThread(CreateTechnologyGroups, true);
        }

        public void Add(InformationElementVisual informationElement)
        {
            // The group and technology are looked up from the repository singleton, not from
            // allGroups, and this happens on the caller's thread. An identity with no technology
            // is filed under RadioTechnology.Unknown.
            var group = InformationElementGroupRepository.Instance.GetLogicalGroup(informationElement.Identity);
            var technology = InformationElementGroupRepository.Instance.GetTechnologyFor(informationElement.Identity) ?? RadioTechnology.Unknown;
            // The pair must exist in the layout built from allGroups. InternalAdd indexes directly
            // and throws KeyNotFoundException otherwise, on the dispatcher thread when there is
            // one.
            OnDispatcherThread(() => InternalAdd(technology, group, informationElement));
        }

        internal InformationElementVisualGroups(
            int itemLimit,
            Dictionary<RadioTechnology, IInformationElementGroup> groups)
            : this(null, itemLimit, groups)
        {
        }

        internal void Regenerate(RadioTechnology technology, InformationElementLogicalGroup group, InformationElementVisualFactory factory)
        {
            // This runs on the caller's thread and throws if the pair is absent. For a shared
            // collection, it recolours the visuals of every technology that shares it.
            var visualsToUpdate = this.visualGroupsByTechnology[technology][group];
            foreach (var visual in visualsToUpdate)
            {
                factory.UpdateColor(visual);
            }
        }

        /// <summary>
        /// This exposes the live nested dictionaries themselves, not a copy.
        /// </summary>
        internal Dictionary<RadioTechnology, Dictionary<InformationElementLogicalGroup, UniformDistributionCollection<InformationElementVisual>>> Groups
        {
            get
            {
                return this.visualGroupsByTechnology;
            }
        }

        internal bool ContainsEntry(RadioTechnology technology, InformationElementLogicalGroup group)
        {
            return this.visualGroupsByTechnology.ContainsKey(technology) && this.visualGroupsByTechnology[technology].ContainsKey(group);
        }

        private void OnDispatcherThread(System.Action action, bool runSync = false)
        {
            if (this.dispatcher != null)
            {
                if (runSync)
                {
                    // Invoke blocks until the action has run on the dispatcher thread, so Clear
                    // returns only after the rebuild.
                    this.dispatcher.Invoke(action);
                }
                else
                {
                    this.dispatcher.BeginInvoke(action);
                }
            }
            else
            {
                action();
            }
        }

        private void CreateTechnologyGroups()
        {
            this.visualGroupsByTechnology.Clear();
            // The global collections are built once across all technologies, before the
            // per-technology loop. For example, identity A marked Global under LTE group X and
            // under GSM group Y maps both LTE/X and GSM/Y to the same collection.
            var globalGroupLookup
                = this.allGroups.SelectMany(group => group.Value.Entries)
                     .Where(entry => entry.SharingMode == SharingMode.Global)
                     .DistinctBy(entry => entry.Identity)
                     .ToDictionary(entry => entry.Identity, entry => CreateCollection());

            foreach (var technologyGroup in this.allGroups)
            {
                // The Local collections are scoped to one technology. If A is Local under groups X
                // and Y of the same technology, X and Y share one collection.
                var privateEntries
                    = technologyGroup.Value.Entries
                        .Where(entry => entry.SharingMode == SharingMode.Local)
                        .DistinctBy(entry => entry.Identity);

                var technologyLookup 
                    = privateEntries.ToDictionary(entry => entry.Identity, entry => CreateCollection());

                this.visualGroupsByTechnology[technologyGroup.Key] = new Dictionary<InformationElementLogicalGroup, UniformDistributionCollection<InformationElementVisual>>();
                // This iterates over all entries, not the distinct ones, so duplicates of an
                // identity under different logical groups each get a slot.
                foreach (var entry in technologyGroup.Value.Entries)
                {
                    UniformDistributionCollection<InformationElementVisual> collection;
                    // Global wins over Local when the same identity appears with both modes.
                    if (globalGroupLookup.ContainsKey(entry.Identity))
                    {
                        collection = globalGroupLookup[entry.Identity];
                    }
                    else if (technologyLookup.ContainsKey(entry.Identity))
                    {
                        collection = technologyLookup[entry.Identity];
                    }
                    else
                    {
                        collection = CreateCollection();
                    }

                    // If two entries in one technology use the same logical group, the later
                    // assignment replaces the earlier one.
                    this.visualGroupsByTechnology[technologyGroup.Key][entry.LogicalGroup] = collection;
                }
            }
        }

        private void InternalAdd(RadioTechnology technology, InformationElementLogicalGroup groupType, InformationElementVisual informationElement)
        {
            var collection = this.visualGroupsByTechnology[technology][groupType];
            collection.Add(informationElement);
        }

        private UniformDistributionCollection<InformationElementVisual> CreateCollection()
        {
            // Each collection holds at most maximumItems items. The delegate measures the spacing
            // between two visuals as the difference of their UtcTime.Time.Ticks, the second
            // argument minus the first.
            return new UniformDistributionCollection<InformationElementVisual>(this.maximumItems, ItemAdditionStrategy.AlwaysAdd, (prev, next) => next.UtcTime.Time.Ticks - prev.UtcTime.Time.Ticks, true);
        }
    }
}
