/*
 * Offers a flat, name-sorted list of built-in event identities under a root node, and copies the
 * checked ones into the event rule when a search begins. Identities that are not events, are
 * user-defined, or have no name are left out. Selection changes update the summary count, and both
 * the count and the copy skip items whose value is 0.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class EventSearchConfigurationViewModel : SearchConfigurationViewModelBase<EventSearchRule>
    {
        readonly ISearchManager searchManager;
        SelectableTreeItem<InformationElementIdentity> _eventIdentities;
        public EventSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
            var orderedEvents = System.Enum.GetValues(typeof(InformationElementIdentity)).Cast<InformationElementIdentity>().OrderBy(id => id.Name());
            // The capacity is only an upper bound, because the filtering below drops some
            // identities.
            var items = new List<SelectableTreeItem<InformationElementIdentity>>(orderedEvents.Count());
            foreach (InformationElementIdentity id in orderedEvents)
            {
                if (!id.IsEvent() || id.IsUserDefinedEvent())
                    continue;
                string name = id.Name();
                if (string.IsNullOrEmpty(name))
                    continue;
                items.Add(new SelectableTreeItem<InformationElementIdentity>(name, id));
            }
            EventIdentities = new SelectableTreeItem<InformationElementIdentity>("Root", items, 0);
            EventIdentities.PropertyChanged += (sender, args) =>
            {
                // Selection changes made before a rule is assigned are ignored rather than
                // summarised.
                if (Rule == null)
                    return;
                // Item 0 is the root's value, so excluding it keeps the root node out of the
                // count, and any identity whose value is 0 is excluded as well.
                var selected = EventIdentities.Find(item => (item.Selected ?? false) && item.Item != 0).Count();
                BuildConfigurationSummary(selected);
            };
        }
        public SelectableTreeItem<InformationElementIdentity> EventIdentities
        {
            get
            {
                return _eventIdentities;
            }
            set
            {
                _eventIdentities = value;
            }
        }
        void OnSearchStarted(object sender, System.EventArgs eventArgs)
        {
            // The rule is rewritten only when the manager's active rules contain it, so an unused
            // rule keeps its previous identities.
            if (!searchManager.SearchRules.Contains(Rule))
                return;
            Rule.Identities.Clear();
            foreach (InformationElementIdentity id in EventIdentities.Find(item => (item.Selected ?? false) && item.Item != 0).Select(item => item.Item))
                Rule.Identities.Add(id);
        }
    }
}
