/*
 * Offers the real probe identities, sorted by name, as checkable leaves under one root, and copies
 * the checked ones into the rule at the start of every search. Root changes recount the checked
 * nodes for the configuration summary once a Rule has been assigned.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.IdentityRepository;
    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;

    public class ProbeIdentitySearchConfigurationViewModel : SearchConfigurationViewModelBase<ProbeIdentitySearchRule>
    {
        private readonly ISearchManager searchManager;
        private SelectableTreeItem<ProbeIdentity> probeIdentities;

        public ProbeIdentitySearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += this.OnSearchStarted;

            // Sorting happens before filtering. Values for which IsRealProbeIdentity is false are
            // skipped below, so the list capacity is only an upper bound.
            var realProbeIdentities = Enum.GetValues(typeof(ProbeIdentity)).Cast<ProbeIdentity>()
                                    .OrderBy(id => id.Name());
            var identities = new List<SelectableTreeItem<ProbeIdentity>>(realProbeIdentities.Count());
            foreach (var id in realProbeIdentities)
            {
                var probeId = id;
                if (probeId.IsRealProbeIdentity())
                {
                    identities.Add(new SelectableTreeItem<ProbeIdentity>(probeId.Name(), probeId));
                }
            }

            this.ProbeIdentities = new SelectableTreeItem<ProbeIdentity>(Resources.ProbeIdentitiesHeader, identities);

            this.ProbeIdentities.PropertyChanged += (sender, args) =>
                {
                    // Changes made before the Rule is set produce no summary.
                    if (this.Rule != null)
                    {
                        // No node is excluded here, so every node whose Selected is true is
                        // counted.
                        int count =
                            this.ProbeIdentities.Find(item => item.Selected != null && (bool)item.Selected).Count();

                        this.BuildConfigurationSummary(count);
                    }
                };
        }

        public SelectableTreeItem<ProbeIdentity> ProbeIdentities
        {
            get { return this.probeIdentities; }
            private set { this.probeIdentities = value; }
        }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // Runs for every search without checking the manager's rule list, and needs Rule to be
            // set. Clearing first keeps the previous search's selection from carrying over.
            this.Rule.ProbeIdentities.Clear();
            foreach (var identity in this.ProbeIdentities
                .Find(item => item.Selected != null && (bool)item.Selected)
                .Select(item => item.Item))
            {
                this.Rule.ProbeIdentities.Add(identity);
            }
        }
    }
}
