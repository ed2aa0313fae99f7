/*
 * Matches a route when the XML helper finds the set Imei in the route's zip container. A match is
 * recorded through AddMatch. Any exception from the lookup is turned into a result that wraps a
 * SearchException for the route's path.
 */
namespace NORRIRA.RouteFinder.Common.SearchRules
{
    public class ImeiSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public ImeiSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.Imei, "IMEI", "Routes logged with equipment of this IMEI.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
        }

        public string Imei { get; set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                // Imei is passed on as it stands, because OnValidate accepts any value, including
                // null or empty.
                result.IsMatch = this.xmlSearchHelper.ContainsImei(context.ZipContainer, this.Imei);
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
            return string.Empty;
        }
    }
}
