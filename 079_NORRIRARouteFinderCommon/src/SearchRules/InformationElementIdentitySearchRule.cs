/*
 * Matches routes by passing the listed information element identities to the shared route search
 * helper and reading its verdict. Each add, remove or clear on Identities sends the whole current
 * list to the helper, so after any edit the helper holds what the collection holds. Disposal sends
 * an empty list and detaches the handler. Execution runs the helper's search on the context, then
 * takes IsInformationElementFound from the RouteSearchResult left on that context.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using NORRIRA.IdentityRepository;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for information element searches.
    /// </summary>
    public class InformationElementIdentitySearchRule : RouteSearchRuleBase
    {
        public ObservableCollection<InformationElementIdentity> Identities { get; private set; }

        public InformationElementIdentitySearchRule(IRouteSearchHelper routeSearchHelper)
            : base(routeSearchHelper, SearchType.InformationElementValue, "Information element", "Routes in which one of the information elements occurs.")
        {
            this.Identities = new ObservableCollection<InformationElementIdentity>();
            // The handler stays attached for the rule's lifetime, because Identities has a private
            // setter and is set only here; OnDispose removes it.
            this.Identities.CollectionChanged += this.OnIdentitiesCollectionChanged;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // An empty sequence is sent so the shared helper no longer holds this rule's
                // identities after disposal.
                RouteSearchHelper.SetSearchParameterInformationElements(new List<InformationElementIdentity>().AsEnumerable());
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
                // A null RouteSearchResult counts as no match.
                result.IsMatch = context.RouteSearchResult != null && context.RouteSearchResult.IsInformationElementFound;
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
            return this.Identities.Any() ? string.Empty : ResourceHandlingService.GetString("", 62733);
        }

        private void OnIdentitiesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RouteSearchHelper.SetSearchParameterInformationElements(this.Identities.AsEnumerable());
        }
    }
}
