/*
 * Matches a route when the XML helper reports the probe identities in the route's zip container.
 * The whole collection is passed in one call. ProbeIdentities is not watched for changes, so the
 * helper reads its contents at each execution. Errors from the lookup become an error result for
 * the route's path.
 */
using System.Linq;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for Test Mobile System identity searches.
    /// </summary>
    public class ProbeIdentitySearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public ProbeIdentitySearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.ProbeIdentity, "Probe", "Routes logged with one of the probes.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.ProbeIdentities = new ObservableCollection<ProbeIdentity>();
        }

        public ObservableCollection<ProbeIdentity> ProbeIdentities { get; private set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                // The collection itself is handed over, so its contents at execution time decide
                // the match.
                result.IsMatch = this.xmlSearchHelper.ContainsProbeIdentity(context.ZipContainer, this.ProbeIdentities);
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
            // A rule with no probe identities returns a text from the resource service instead of
            // an empty string.
            return this.ProbeIdentities.Any() ? string.Empty : ResourceHandlingService.GetString("", 62733);
        }
    }
}
