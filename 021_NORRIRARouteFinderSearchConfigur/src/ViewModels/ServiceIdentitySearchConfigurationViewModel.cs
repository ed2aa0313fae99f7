/*
 * Shows a tree of service identities to choose from and copies the choice into the search rule
 * each time a search starts. The constructor places each ServiceIdentity value that one of the
 * four checks accepts under a Voice, Data, Scan or Misc node below an All root. It rebuilds the
 * summary when the root raises PropertyChanged. OnSearchStarted refills the rule's identities from
 * the checked leaves and sets its OnlyWithError flag.
 */
using System;
using System.Linq;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class ServiceIdentitySearchConfigurationViewModel : SearchConfigurationViewModelBase<ServiceIdentitySearchRule>
    {
        private readonly ISearchManager searchManager;
        private SelectableTreeItem<ServiceIdentity> serviceIdentities;
        private bool? onlyWithError;

        public ServiceIdentitySearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
            OnlyWithError = false;
            //build identity tree
            var serviceIdentities = from ServiceIdentity id in Enum.GetValues(typeof(ServiceIdentity))
                                    orderby id.Name()
                                    select id;
            // Group nodes hold the enum's zero value, so the item.Item != 0 tests leave them out.
            var allItem = new SelectableTreeItem<ServiceIdentity>("All", 0);
            var dataItem = new SelectableTreeItem<ServiceIdentity>("Data", 0);
            var voiceItem = new SelectableTreeItem<ServiceIdentity>("Voice", 0);
            var scanItem = new SelectableTreeItem<ServiceIdentity>("Scan", 0);
            var miscItem = new SelectableTreeItem<ServiceIdentity>("Misc", 0);
            // Values arrive sorted by Name(), so each group lists its children in name order. A
            // value that none of the four checks accepts is not put in the tree.
            foreach (var serviceId in serviceIdentities)
            {
                // Data Services
                if (serviceId.IsDataService())
                {
                    dataItem.Add(new SelectableTreeItem<ServiceIdentity>(serviceId.Name(), serviceId));
                }
                // Voice or Video Services
                else if (serviceId.IsVoiceOrVideoService())
                {
                    voiceItem.Add(new SelectableTreeItem<ServiceIdentity>(serviceId.Name(), serviceId));
                }
                // Scan Services
                else if (serviceId.IsScanService())
                {
                    scanItem.Add(new SelectableTreeItem<ServiceIdentity>(serviceId.Name(), serviceId));
                }
                // Miscellaneous Services
                else if (serviceId.IsMiscService())
                {
                    miscItem.Add(new SelectableTreeItem<ServiceIdentity>(serviceId.Name(), serviceId));
                }
            }
            allItem.Add(voiceItem);
            allItem.Add(dataItem);
            allItem.Add(scanItem);
            allItem.Add(miscItem);
            ServiceIdentities = allItem;
            // Only the root is watched, and SetProperty raises PropertyChanged only when a value
            // changes, so this runs when the root's own state changes.
            ServiceIdentities.PropertyChanged += (sender, args) =>
                {
                    if (Rule != null)
                    {
                        // Counts checked leaves only, for example 2 when both of a group's
                        // children are checked and nothing else is.
                        var selected = ServiceIdentities.Find(item => item.Selected == true && item.Item != 0).Count();
                        BuildConfigurationSummary(selected);
                    }
                };
        }

        public SelectableTreeItem<ServiceIdentity> ServiceIdentities
        {
            get { return serviceIdentities; }
            set { serviceIdentities = value; }
        }

        public bool? OnlyWithError
        {
            get { return onlyWithError; }
            set { onlyWithError = value; }
        }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            //populate rules
            Rule.Identities.Clear();

            // Rule is used here without a null check, so it must be set before a search starts. A
            // null OnlyWithError counts as false.
            Rule.OnlyWithError = OnlyWithError.HasValue && OnlyWithError.Value;
            foreach (var item in ServiceIdentities.Find(item => item.Selected == true && item.Item != 0).Select(item => item.Item))
            {
                Rule.Identities.Add(item);
            }
        }
    }
}
