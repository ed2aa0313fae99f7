/*
 * Matches routes by passing the listed message identities to the shared route search helper and
 * reading its verdict. Every change to Identities sends the full current list to the helper
 * through SetSearchParameterMessages. Disposal sends an empty list and unhooks the handler.
 * Execution calls Search on the context, then reads IsMessageFound from the RouteSearchResult on
 * that context, and turns any exception into an error result for the route path.
 */
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using NORRIRA.IdentityRepository;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for message identity searches.
    /// </summary>
    public class MessageIdentitySearchRule : RouteSearchRuleBase
    {
        public ObservableCollection<MessageIdentity> Identities { get; private set; }

        public MessageIdentitySearchRule(IRouteSearchHelper routeSearchHelper)
            : base(routeSearchHelper, SearchType.Message, "Message", "Routes in which one of the messages occurs.")
        {
            this.Identities = new ObservableCollection<MessageIdentity>();
            // Identities has a private setter and is assigned only here, so this subscription
            // covers every edit made through the property until OnDispose removes it.
            this.Identities.CollectionChanged += this.OnIdentitiesCollectionChanged;
        }
        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                RouteSearchHelper.SetSearchParameterMessages(Enumerable.Empty<MessageIdentity>());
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
                // A null RouteSearchResult after Search counts as no match.
                result.IsMatch = context.RouteSearchResult != null && context.RouteSearchResult.IsMessageFound;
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

        protected override string OnValidate()
        {
            // An empty Identities returns the resource text with the same key the information
            // element rule uses.
            return this.Identities.Any() ? string.Empty : ResourceHandlingService.GetString("", 62733);
        }

        private void OnIdentitiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RouteSearchHelper.SetSearchParameterMessages(this.Identities.AsEnumerable());
        }
    }
}
