namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;

    using NORRIRA.IdentityRepository;
    using Component = NORRIRA.IdentityRepository.Component;
    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;

    #endregion

    /// <summary>
    /// View-model for the EquipmentSearchConfiguration view.
    /// </summary>
    public class EquipmentSearchConfigurationViewModel : SearchConfigurationViewModelBase<EquipmentSearchRule>
    {
        #region Private fields

        /// <summary>
        /// The database <see cref="ISearchManager"/>.
        /// </summary>
        private readonly ISearchManager searchManager;

        /// <summary>
        /// The model identities tree root item.
        /// </summary>
        private SelectableTreeItem<Identity> modelIdentities;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EquipmentSearchConfigurationViewModel"/> class.
        /// </summary>
        /// <param name="searchManager">
        /// The database <see cref="ISearchManager"/> to be used.
        /// </param>
        public EquipmentSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += this.OnSearchStarted;
            var hiddenIds = GetHiddenIds();
            var hiddenFamilies = GetHiddenFamilies();

            var all = new SelectableTreeItem<Identity>(Resources.Default_TreeItem_All, Identity.Empty);
            foreach (var family in Repository.Instance.Families.OrderBy(item => item.Name))
            {
                var aggregator = new SelectableTreeItem<Identity>(family.Name, Identity.Empty);
                var manufacturers = new Dictionary<string, SelectableTreeItem<Identity>>();
                if (family.Descriptors.Any())
                {
                    if (hiddenFamilies.Contains(family.Descriptors.First().Value.Family.Identity))
                    {
                        continue;
                    }
                }

                foreach (var eqItem in
                    from descrptr in family.Descriptors
                    orderby descrptr.Value.Unique.Manufacturer,
                            descrptr.Value.Unique.Model
                    select descrptr)
                {
                    var unique = eqItem.Value.Unique;
                    if (hiddenIds.Contains(unique.Identity))
                    {
                        continue;
                    }

                    // Get manufacturer name, or family as fall-back - if manufacturer is unknown.
                    var manufacturer = string.IsNullOrEmpty(unique.Manufacturer) ? family.Name : unique.Manufacturer;

                    // Add manufacturer to selectable tree item.
                    if (!manufacturers.ContainsKey(manufacturer))
                    {
                        manufacturers.Add(manufacturer, new SelectableTreeItem<Identity>(manufacturer, Identity.Empty));
                    }

                    var itemName = string.Format(
                            CultureInfo.InvariantCulture,
                            Resources.ManufacturerItem,
                            manufacturer,
                            unique.Model);

                    // Add equipment to manufacturer
                    manufacturers[manufacturer].Add(new SelectableTreeItem<Identity>(itemName, unique.Identity));
                }

                // Only generate a tree if we have more than one manufacturer.
                if (manufacturers.Count > 1)
                {
                    foreach (var kvp in manufacturers)
                    {
                        aggregator.Add(kvp.Value);
                    }

                    all.Add(aggregator);
                }
                else if (manufacturers.Count == 1)
                {
                    all.Add(manufacturers.Values.ElementAt(0));
                }
            }

            this.ModelIdentities = all;

            this.ModelIdentities.PropertyChanged += new PropertyChangedEventHandler(
                (object sender, PropertyChangedEventArgs args) =>
                {
                    this.BuildConfigurationSummary(
                        this.ModelIdentities.Find(item => item.Selected == true && item.Item != Identity.Empty).Count());
                });
        }

        #region View-model properties

        /// <summary>
        /// Gets or sets the Model identities tree root item.
        /// </summary>
        public SelectableTreeItem<Identity> ModelIdentities
        {
            get
            {
                return this.modelIdentities;
            }

            set
            {
                this.modelIdentities = value;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns the list of identities to hide.
        /// </summary>
        /// <returns>
        /// A list of identities to hide.
        /// </returns>
        private static IList<Identity> GetHiddenIds()
        {
            var items = new List<Identity>();
            items.Add(Component.SSH);
            items.Add(ExecuterIdentity.Generic);
            items.Add(ExecuterIdentity.OdmAbm);
            items.Add(ExecuterIdentity.OdmIPSniff);
            items.Add(ExecuterIdentity.OdmMtsi);
            items.Add(ExecuterIdentity.Pesq);
            items.Add(ExecuterIdentity.Polqa);
            items.Add(ExecuterIdentity.Voip);
            items.Add(OnDevice.TcpSimulator);
            items.Add(ServiceProvider.Filemark);
            items.Add(ServiceProvider.MtuPosition);
            items.Add(ServiceProvider.PerformanceCounter);
            items.Add(ServiceProvider.Pinpoint);
            return items;
        }

        /// <summary>
        /// Returns the list of families to hide.
        /// </summary>
        /// <returns>
        /// A list of family identities to hide.
        /// </returns>
        private static IList<Identity> GetHiddenFamilies()
        {
            return new List<Identity>()
            {
                Pelrebex.Family,
                RouteReader.Family,
                RouteWriter.Family
            };
        }

        /// <summary>
        /// Called whenever a search has been started.
        /// </summary>
        /// <param name="sender">
        /// The object that raised the event.
        /// </param>
        /// <param name="eventArgs">
        /// The event arguments.
        /// </param>
        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            this.Rule.Identities.Clear();
            foreach (var identity in this.ModelIdentities.Find(item => item.Selected == true && item.Item != Identity.Empty).Select(item => item.Item))
            {
                this.Rule.Identities.Add(identity);
            }
        }

        #endregion
    }
}
