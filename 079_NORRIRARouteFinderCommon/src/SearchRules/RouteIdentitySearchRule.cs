/*
 * Matches a route when the XML helper finds the set RouteIdentity in the route's zip container.
 * The match is recorded through AddMatch, and any exception becomes an error result for the route
 * path.
 */
namespace NORRIRA.RouteFinder.Common.SearchRules
{
    public class RouteIdentitySearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public RouteIdentitySearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.RouteIdentity, "Route identity", "Routes of this route identity.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
        }

        public string RouteIdentity { get; set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearchHelper.ContainsRouteIdentity(context.ZipContainer, this.RouteIdentity);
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
            // This returns an empty string for every value, so RouteIdentity reaches the helper
            // unchecked, whether null, empty or set.
            return string.Empty;
        }
    }
}
