namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Base of the rules that search the messages and information elements inside route files, through the route
    /// search helper (which the search manager initializes before a search that has such a rule).
    /// </summary>
    public abstract class RouteSearchRuleBase : SearchRuleBase
    {
        protected RouteSearchRuleBase(IRouteSearchHelper routeSearchHelper, SearchType searchType, string name, string description)
            : base(searchType, name, description)
        {
            this.RouteSearchHelper = routeSearchHelper;
        }

        protected IRouteSearchHelper RouteSearchHelper { get; private set; }

        protected sealed override SearchResult OnExecute(SearchContext context)
        {
            return this.OnExecuteRouteSearch(context);
        }

        protected abstract SearchResult OnExecuteRouteSearch(SearchContext context);
    }
}
