/*
 * Presents a list of route service entries as a WPF view that can be sorted, filtered and grouped.
 * The constructor runs the aggregator over the given services and visible providers, resolves one
 * RouteServiceInformationModel per result through Unity, and keeps that list. The
 * CollectionViewSource is built on first use, sorted by Time ascending, and uses OnFilterView as
 * its filter. The filter commands store predicates in a shared dictionary and then refresh the
 * view. The group command replaces the grouping, and label changes re-run filtering and sorting.
 */
namespace NORRIRA.Windows.RouteNavigatorModule.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Data;

    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.Practices.Unity;

    using NORRIRA.Domain.Components;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Windows.RouteNavigatorModule.Services;

    /// <summary>
    /// ViewModel of a collection of <see cref="RouteServiceInformationModel"/>
    /// </summary>
    public class RouteServiceInformationCollectionModel : BindableBase
    {
        /// <summary>
        /// Both filter lists start with this entry. When a filter command receives it, the matching
        /// predicate is removed instead of being matched against items.
        /// </summary>
        private const string NoFilterString = "All";

        private const string NotGroupedString = "Not Grouped";

        private const string ActivityString = "Activity";

        private const string ResultString = "Result";

        /// <summary>
        /// Maps the group names shown through Groups to property paths for
        /// PropertyGroupDescription. An empty path means the view stays ungrouped.
        /// </summary>
        private readonly Dictionary<string, string> groupMap = new Dictionary<string, string>
                                                               {
                                                                   { NotGroupedString, string.Empty },
                                                                   { ActivityString, "Action.MessageTypeLabel" },
                                                                   { ResultString, "Status" }
                                                               };

        private readonly IPostProcessingLabelManager labelManager;

        /// <summary>
        /// Holds the collection of available <see cref="RouteServiceInformationModel"/>
        /// </summary>
        private IEnumerable<RouteServiceInformationModel> serviceInformation;

        /// <summary>
        /// The current visible items
        /// </summary>
        private Lazy<CollectionViewSource> view;

        /// <summary>
        /// Keys are fixed slots: 0 holds the service provider predicate and 1 holds the name
        /// predicate. AddFilter replaces an existing entry, so each slot holds at most one
        /// predicate.
        /// </summary>
        private Dictionary<int, Predicate<RouteServiceInformationModel>> filters =
            new Dictionary<int, Predicate<RouteServiceInformationModel>>();

        private string selectedActivityItem;

        private string selectedEquipmentItem;

        private string selectedGroupByItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="RouteServiceInformationCollectionModel"/> class. 
        /// </summary>
        /// <param name="services">
        /// Service information
        /// </param>
        /// <param name="visibleProviders">
        /// Visible providers
        /// </param>
        /// <param name="aggregator">
        /// The service aggregator
        /// </param>
        /// <param name="labelManager">
        /// The label manager.
        /// </param>
        /// <param name="container">
        /// The unity container.
        /// </param>
        public RouteServiceInformationCollectionModel(
            IEnumerable<NORRIRA.Domain.ServiceModel.ServiceInformation> services,
            IEnumerable<Identity> visibleProviders,
            IServiceInformationAggregator aggregator,
            IPostProcessingLabelManager labelManager,
            IUnityContainer container)
        {
            this.labelManager = labelManager;
            // The view is refreshed whenever a label changes, because the shown provider labels
            // and statuses can depend on the label manager.
            this.labelManager.LabelChanged += this.OnLabelChanged;
            // Select is deferred, so Resolve runs only when ToList enumerates it below, once per
            // aggregated entry. Without ToList, every enumeration of serviceInformation would
            // resolve new model instances.
            var serviceInformationList =
                aggregator.PerformAggregation(services, visibleProviders)
                    .Select(sp => container.Resolve<RouteServiceInformationModel>(new DependencyOverride<NORRIRA.Domain.ServiceModel.ServiceInformation>(sp)));
            
            this.serviceInformation = serviceInformationList.ToList();
            // The view is created only on the first read of View. The commands and OnLabelChanged
            // all read View, so any of them creates it if it does not exist yet.
            this.view = new Lazy<CollectionViewSource>(() =>
                {
                    var source = new CollectionViewSource { Source = this.serviceInformation };
                    source.SortDescriptions.Add(new SortDescription("Time", ListSortDirection.Ascending));
                    source.Filter += this.OnFilterView;
                    return source;
                });

            // init GroupCommand
            this.GroupCommand = new DelegateCommand<string>(this.OnGroupCommand);

            // init FilterServiceProvicerCommand
            this.FilterServiceProviderCommand = new DelegateCommand<string>(this.OnFilterServiceProviderCommand);

            // init FilterServiceCommand
            this.FilterServiceCommand = new DelegateCommand<string>(this.OnFilterServiceCommand);

            // Init Group
            this.SelectedActivityItem = NoFilterString;
            // These setters only store the value and raise a notification; they do not invoke the
            // commands. The view therefore starts with no filters and no grouping, because the
            // filters dictionary is empty.
            this.SelectedGroupByItem = NotGroupedString;
            this.SelectedEquipmentItem = NoFilterString;
        }

        public string SelectedActivityItem
        {
            get
            {
                return this.selectedActivityItem;
            }

            set
            {
                this.SetProperty(ref this.selectedActivityItem, value, "SelectedActivityItem");
            }
        }

        public string SelectedEquipmentItem
        {
            get
            {
                return this.selectedEquipmentItem;
            }

            set
            {
                this.SetProperty(ref this.selectedEquipmentItem, value, "SelectedServiceFilter");
            }
        }

        /// <summary>
        /// Gets or sets the selected group by item.
        /// </summary>
        /// <value>
        /// The selected group by item.
        /// </value>
        public string SelectedGroupByItem
        {
            get
            {
                return this.selectedGroupByItem;
            }

            set
            {
                this.SetProperty(ref this.selectedGroupByItem, value, "SelectedGroupByItem");
            }
        }

        /// <summary>
        /// Gets the visible items
        /// </summary>
        public CollectionViewSource View
        {
            get
            {
                return this.view.Value;
            }
        }

        /// <summary>
        /// Gets the keys of the group map.
        /// </summary>
        /// <value>The groups.</value>
        public IEnumerable<string> Groups
        {
            get
            {
                return this.groupMap.Keys;
            }
        }

        /// <summary>
        /// Recomputed on every read. Example: providers B, A, B give All, A, B.
        /// </summary>
        public IEnumerable<string> ServiceProviderFilter
        {
            get
            {
                var result = new List<string> { NoFilterString };
                return result.Concat(this.serviceInformation.OrderBy(spi => spi.ServiceProvider).Select(spi => spi.ServiceProvider).Distinct());
            }
        }

        /// <summary>
        /// Built the same way as ServiceProviderFilter, but from service names.
        /// </summary>
        public IEnumerable<string> ServiceFilter
        {
            get
            {
                var result = new List<string> { NoFilterString };
                return result.Concat(this.serviceInformation.OrderBy(spi => spi.Name).Select(spi => spi.Name).Distinct());
            }
        }

        /// <summary>
        /// Gets the group command.
        /// </summary>
        /// <value>The group command.</value>
        public DelegateCommand<string> GroupCommand { get; private set; }

        public DelegateCommand<string> FilterServiceProviderCommand { get; private set; }

        public DelegateCommand<string> FilterServiceCommand { get; private set; }

        /// <summary>
        /// On Language Changed, update the view
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="labelChangedEventArgs">
        /// The label changed event args.
        /// </param>
        private void OnLabelChanged(object sender, LabelChangedEventArgs labelChangedEventArgs)
        {
            // The ICollectionView is refreshed so that the filter and the Time sort are evaluated
            // again against the current labels. The notification then makes bindings read the
            // provider list again.
            this.View.View.Refresh();
            this.OnPropertyChanged(() => this.ServiceProviderFilter);
        }

        /// <summary>
        /// On group command changed, update the group description in the collection view source.
        /// </summary>
        /// <param name="group">
        ///     Name of group.
        /// </param>
        private void OnGroupCommand(string group)
        {
            // Null or empty input leaves the current grouping unchanged.
            if (string.IsNullOrEmpty(group))
            {
                return;
            }

            var defaultView = CollectionViewSource.GetDefaultView(this.View.View);

            if (defaultView == null)
            {
                return;
            }

            // Existing grouping is cleared before the lookup, so selecting "Not Grouped", which
            // maps to an empty path, ends up ungrouped.
            defaultView.GroupDescriptions.Clear();

            // The indexer throws KeyNotFoundException for any name that is not a key of groupMap.
            var item = this.groupMap[group];
            if (defaultView.CanGroup && !string.IsNullOrEmpty(item))
            {
                defaultView.GroupDescriptions.Clear();
                defaultView.GroupDescriptions.Add(new PropertyGroupDescription(item));
            }
        }

        /// <summary>
        /// Null or empty input leaves the filters untouched but still refreshes the view. "All"
        /// removes slot 0, and any other value filters on an exact provider label match.
        /// </summary>
        private void OnFilterServiceProviderCommand(string filter)
        {
            Predicate<RouteServiceInformationModel> predicate = null;
            if (!String.IsNullOrEmpty(filter))
            {
                if (filter != NoFilterString)
                {
                    int id = 0; // this is ServiceProvider filter
                    if (predicate == null)
                    {
                        predicate = mod => mod.ServiceProvider == filter;
                    }

                    this.AddFilter(id, predicate);
                }
                else
                {
                    this.RemoveFilter(0);
                }
            }

            this.View.View.Refresh();
        }

        /// <summary>
        /// Works like the provider command, but uses slot 1 and an exact match on Name.
        /// </summary>
        private void OnFilterServiceCommand(string filter)
        {
            Predicate<RouteServiceInformationModel> predicate = null;
            if (!string.IsNullOrEmpty(filter))
            {
                if (filter != NoFilterString)
                {
                    int id = 1; // this is Name filter
                    if (predicate == null)
                    {
                        predicate = mod => mod.Name == filter;
                    }

                    this.AddFilter(id, predicate);
                }
                else
                {
                    this.RemoveFilter(1);
                }
            }
            
            this.View.View.Refresh();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, which is why the old entry
        /// is removed first.
        /// </summary>
        private void AddFilter(int id, Predicate<RouteServiceInformationModel> filter)
        {
            // in case the filter with the same id already exists, remove it.
            this.RemoveFilter(id);
            this.filters.Add(id, filter);
        }

        private void RemoveFilter(int id)
        {
            // Dictionary.Remove returns false for a missing key and does not throw, so choosing
            // "All" with no filter set is harmless.
            this.filters.Remove(id);
        }

        /// <summary>
        /// Items are ANDed across every stored predicate. Example: provider filter X and name
        /// filter Y; an item with provider X and name Z passes the first predicate, fails the
        /// second, and is hidden. With no predicates the loop does nothing and the item stays
        /// accepted.
        /// </summary>
        private void OnFilterView(object sender, FilterEventArgs e)
        {
            var model = e.Item as RouteServiceInformationModel;

            e.Accepted = true;
            foreach (var predicate in this.filters.Values)
            {
                // Evaluation stops at the first predicate that rejects the item.
                e.Accepted = predicate(model);
                if (e.Accepted == false)
                {
                    break;
                }
            }
        }
    }
}
