namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Data;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Unity;

    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.RouteNavigatorModule.Services;

    /// <summary>
    /// Presentation model used when the route view is active.
    /// </summary>
    /// <remarks>
    /// The presentation model is shared between all sub-modules in this module.
    /// </remarks>
    public class RouteStatisticsCollectionModel
    {
        private const string NoFilterString = "All";
        private List<RouteStatisticalItemModel> statistics;
        private IEnumerable<RouteServiceInformationModel> serviceInformation;
        private Lazy<CollectionViewSource> view;

        private DelegateCommand<string> filterServiceProviderCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteStatisticsCollectionModel"/> class.
        /// </summary>
        /// <param name="services">The services to push in the presentation model.</param>
        /// <param name="visibleProviders">The visible provider to push in the presentation model.</param>
        /// <param name="aggregator">The aggregator used to apply aggregation to the <paramref name="services"/>.</param>
        public RouteStatisticsCollectionModel(IEnumerable<ServiceInformation> services, IEnumerable<Identity> visibleProviders,  IServiceInformationAggregator aggregator, IUnityContainer container)
        {
            var aggregated = aggregator.PerformAggregation(services, visibleProviders);
            statistics = aggregated.GroupBy(sp => sp.Identity).Select(grouped => container.Resolve<RouteServiceInformationStatisticalModel>(new DependencyOverride<IEnumerable<ServiceInformation>>(grouped))).ToList<RouteStatisticalItemModel>();
            this.serviceInformation = aggregated.Select(sp => container.Resolve<RouteServiceInformationModel>(new DependencyOverride<ServiceInformation>(sp))).ToList();

            this.view = new Lazy<CollectionViewSource>(
                () =>
                {
                    CollectionViewSource source = new CollectionViewSource { Source = statistics };
                    source.SortDescriptions.Add(new SortDescription("LocationDescription", ListSortDirection.Ascending));
                    return source;
                });

            FilterServiceProviderCommand = new DelegateCommand<string>(OnFilterServiceProviderCommand);
        }

        /// <summary>
        /// Gets the value describing the default selected index when the <see cref="ListBox"/> is loaded.
        /// </summary>
        public static int DefaultSelectedIndex
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the statistical entries.
        /// </summary>
        public CollectionViewSource View
        {
            get { return view.Value; }
        }

        /// <summary>
        /// Gets all provider names which services offer measurement information for.
        /// </summary>
        /// <value>
        /// Includes an entry for no filter.
        /// </value>
        public IEnumerable<string> ServiceProviderFilter
        {
            get
            {
                var enumerable = new List<string>();
                enumerable.Add(NoFilterString);
                return enumerable.Concat(
                    serviceInformation.OrderBy(spi => spi.ServiceProvider)
                    .Select(spi => spi.ServiceProvider)
                    .Distinct());
            }
        }

        /// <summary>
        /// Gets the command responisble to filter on service provider.
        /// </summary>
        public DelegateCommand<string> FilterServiceProviderCommand
        {
            get { return filterServiceProviderCommand; }
            private set { filterServiceProviderCommand = value; }
        }

        private void OnFilterServiceProviderCommand(string filter)
        {
            if (!string.IsNullOrEmpty(filter) && !filter.Equals(NoFilterString))
            {
                AddFilter(filter);
            }
            else
            {
                RemoveFilter();
            }

            View.View.Refresh();
        }

        private void AddFilter(string provider)
        {
            RemoveFilter();
            statistics.ForEach(item => item.FilterOnProvider(provider));
        }

        private void RemoveFilter()
        {
            statistics.ForEach(item => item.FilterOnProvider(string.Empty));
        }
    }
}
