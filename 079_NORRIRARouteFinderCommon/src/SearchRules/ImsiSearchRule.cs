/*
 * Matches a route when the XML helper reports that the route's zip container holds the set Imsi.
 * The match is recorded through AddMatch. Any exception from the lookup or from the recording
 * becomes an error result.
 */
namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for IMSI searches.
    /// </summary>
    public class ImsiSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public ImsiSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.Imsi, "IMSI", "Routes logged with a subscription of this IMSI.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
        }

        public string Imsi { get; set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearchHelper.ContainsImsi(context.ZipContainer, this.Imsi);
                if (result.IsMatch)
                {
                    this.AddMatch(result);
                }
            }
            catch (System.Exception exception)
            {
                // The result built before the try is discarded, so an error result carries the
                // route path and the exception message instead of the route info and IsMatch flag.
                result = new SearchResult(new SearchException(context.TrpInfo.TrpPath, exception.Message, exception));
            }

            return result;
        }

        protected override string OnValidate()
        {
            return string.Empty;
        }
    }
}
