using System;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for broken route files: those that the route search helper cannot open. Guess:
    /// written from the helper's TryOpenFile, which nothing else calls.
    /// </summary>
    public class BrokenFilesSearchRule : SearchRuleBase
    {
        private readonly IRouteSearchHelper routeSearchHelper;

        public BrokenFilesSearchRule(IRouteSearchHelper routeSearchHelper)
            : base(SearchType.BrokenFile, "Broken files", "Routes that cannot be opened.")
        {
            this.routeSearchHelper = routeSearchHelper;
        }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = !this.routeSearchHelper.TryOpenFile(context.TrpInfo);
                if (result.IsMatch)
                {
                    this.AddMatch(result);
                }
            }
            catch (Exception exception)
            {
                result = new SearchResult(new SearchException(context.TrpInfo.TrpPath, exception.Message, exception));
            }

            return result;
        }
    }
}
