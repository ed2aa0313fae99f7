/*
 * Builds a selectable tree of information element identities for a search rule and, when a search
 * starts, copies the checked identities into that rule. The constructor sorts all enum values by
 * name, drops events and values without a name, and files each remaining value under a letter
 * node. Letter nodes and the root carry Undefined so they can be told apart from real identities.
 * A handler on the tree recounts checked leaves for the summary whenever a property changes. The
 * search manager's SearchStarted event triggers the copy into Rule.Identities.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    using Common;
    using Common.SearchRules;
    using IdentityRepository;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class InformationElementIdentitySearchConfigurationViewModel : SearchConfigurationViewModelBase<InformationElementIdentitySearchRule>
    {
        private readonly ISearchManager searchManager;

        public InformationElementIdentitySearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += this.OnSearchStarted;

            // Sorting before grouping keeps each letter's list in alphabetical order, because
            // items are appended in this order.
            var ieiCollection = from id in Enum.GetValues(typeof(InformationElementIdentity)).Cast<InformationElementIdentity>()
                orderby id.Name()
                select id;

            // Only the 26 keys 'A' to 'Z' exist, so every kept name must begin with one of these
            // letters once upper-cased.
            var groupDictionary = new Dictionary<char, List<SelectableTreeItem<InformationElementIdentity>>>();
            for (var c = 'A'; c <= 'Z'; c++)
            {
                groupDictionary.Add(c, new List<SelectableTreeItem<InformationElementIdentity>>());
            }

            var groups = new List<SelectableTreeItem<InformationElementIdentity>>(groupDictionary.Count());

            foreach (var iei in ieiCollection)
            {
                if (InformationElementIdentityInterval.IsEvent(iei))
                {
                    continue;
                }
                var name = iei.Name();
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                var item = new SelectableTreeItem<InformationElementIdentity>(name, iei);
                // For example, a name "rxLevel" becomes "RXLEVEL" and is filed under 'R'.
                var groupId = name.ToUpperInvariant().First();
                groupDictionary[groupId].Add(item);
            }

            // Letters that collected no items get no node, so the tree shows only letters that
            // have identities.
            groups.AddRange(from node in groupDictionary
                where node.Value.Any()
                select new SelectableTreeItem<InformationElementIdentity>(
                    node.Key.ToString(CultureInfo.InvariantCulture), node.Value,
                    InformationElementIdentity.Undefined));

            this.InformationElementIdentities = new SelectableTreeItem<InformationElementIdentity>(
                Strings.InformationElementIdentities, groups, InformationElementIdentity.Undefined);

            this.InformationElementIdentities.PropertyChanged += (sender, args) =>
            {
                if (this.Rule == null)
                {
                    return;
                }

                // Filtering out Undefined skips the root and letter nodes, so only real identities
                // are counted; OnSearchStarted uses the same filter.
                var numberOfItemsSelected = this.InformationElementIdentities.Find(
                    item => item.Selected == true && item.Item != InformationElementIdentity.Undefined).Count();
                this.BuildConfigurationSummary(numberOfItemsSelected);
            };
        }

        public SelectableTreeItem<InformationElementIdentity> InformationElementIdentities { get; set; }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            if (!this.searchManager.SearchRules.Contains(this.Rule))
            {
                return;
            }

            // Clearing first makes the rule hold only the current selection, rather than adding to
            // identities from earlier searches.
            this.Rule.Identities.Clear();

            var selectedIdentites900 = from node in this.InformationElementIdentities.Find(
                    item => item.Selected == true && item.Item != InformationElementIdentity.Undefined)
                select node.Item;

            foreach (var item in selectedIdentites900)
            {
                this.Rule.Identities.Add(item);
            }
        }
    }
}
