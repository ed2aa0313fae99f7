/*
 * Builds a two-level selection tree of error cause identities for a search rule, and copies the
 * checked identities into the rule when a search begins. The root holds one node per category, and
 * each category node holds that category's identities sorted by display string. Any change in the
 * tree recounts the selected nodes for the summary, but the rule's list is written only at search
 * start.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.IdentityRepository;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class ErrorCauseIdentitySearchConfigurationViewModel : SearchConfigurationViewModelBase<ErrorCauseIdentitySearchRule>
    {
        readonly ISearchManager searchManager;
        SelectableTreeItem<ErrorCauseIdentity> _errorCauseIdentities;
        public ErrorCauseIdentitySearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            // The rule is updated when the manager starts a search, so it reflects the tree at
            // that moment rather than after each click.
            this.searchManager.SearchStarted += OnSearchStarted;
            var orderedIdentities = System.Enum.GetValues(typeof(ErrorCauseIdentity)).Cast<ErrorCauseIdentity>().OrderBy(id => id.StringValue());
            var valueValues = System.Enum.GetValues(typeof(ErrorCauseIdentityCategory)).Cast<ErrorCauseIdentityCategory>();
            var rootItem = new SelectableTreeItem<ErrorCauseIdentity>("Root", 0);
            var itemsByCategory = new Dictionary<ErrorCauseIdentityCategory, SelectableTreeItem<ErrorCauseIdentity>>();
            foreach (ErrorCauseIdentityCategory category in valueValues)
            {
                // Category nodes carry the enum value 0 as their item, since they stand for no
                // single identity.
                var categoryItem = new SelectableTreeItem<ErrorCauseIdentity>(category.ToString(), 0);
                itemsByCategory.Add(category, categoryItem);
                rootItem.Add(categoryItem);
            }
            // Build tree structure for drop down
            foreach (ErrorCauseIdentity id in orderedIdentities)
                itemsByCategory[id.GetCategory()].Add(new SelectableTreeItem<ErrorCauseIdentity>(id.StringValue(), id));

            ErrorCauseIdentities = rootItem;
            ErrorCauseIdentities.PropertyChanged += (sender, args) =>
            {
                // Every node whose Selected is true is counted, including category nodes, while a
                // null (partly selected) state counts as not selected.
                var selected = ErrorCauseIdentities.Find(item => item.Selected ?? false).Count();
                BuildConfigurationSummary(selected);
            };
        }
        public SelectableTreeItem<ErrorCauseIdentity> ErrorCauseIdentities { get { return _errorCauseIdentities; } set { _errorCauseIdentities = value; } }
        void OnSearchStarted(object sender, System.EventArgs eventArgs)
        {
            // Clearing first keeps identities that were unchecked since the previous search from
            // staying in the rule.
            Rule.Identities.Clear();
            foreach (ErrorCauseIdentity id in ErrorCauseIdentities.Find(item => item.Selected ?? false).Select(item => item.Item))
                Rule.Identities.Add(id);
        }
    }
}
