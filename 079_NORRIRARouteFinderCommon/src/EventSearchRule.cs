using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for the events (information elements) that the refinement of a route produces;
    /// written after <see cref="InformationElementIdentitySearchRule"/>.
    /// </summary>
    public class EventSearchRule : RouteSearchRuleBase
    {
        public EventSearchRule(IRouteSearchHelper routeSearchHelper)
            : base(routeSearchHelper, SearchType.Event, "Event", "Routes in which one of the events occurs.")
        {
            this.Identities = new ObservableCollection<InformationElementIdentity>();
            this.Identities.CollectionChanged += this.OnIdentitiesCollectionChanged;
        }

        public ObservableCollection<InformationElementIdentity> Identities { get; private set; }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                RouteSearchHelper.SetSearchParameterEvents(Enumerable.Empty<InformationElementIdentity>());
                this.Identities.CollectionChanged -= this.OnIdentitiesCollectionChanged;
            }

            base.OnDispose(disposing);
        }

        protected override SearchResult OnExecuteRouteSearch(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                RouteSearchHelper.Search(context);
                result.IsMatch = context.RouteSearchResult != null && context.RouteSearchResult.IsEventFound;
                if (result.IsMatch)
                {
                    this.AddMatch(result);
                }
            }
            catch (System.Exception exception)
            {
                result = new SearchResult(new SearchException(context.TrpInfo.TrpPath, exception.Message, exception));
            }

            return result;
        }

        private void OnIdentitiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RouteSearchHelper.SetSearchParameterEvents(this.Identities.AsEnumerable());
        }
    }
}
