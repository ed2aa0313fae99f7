/*
 * Matches a route when the XML helper finds at least one of the set versions in the route's zip
 * container. The helper is asked once per version. Any exception from a lookup turns the result
 * into an error result for the route path.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;

using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Represents a search rule for Test Mobile System version searches.
    /// </summary>
    public class ProbeVersionSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public ProbeVersionSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.ProbeVersion, "Probe version", "Routes logged with one of the probe versions.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.ProbeVersions = new ObservableCollection<Version>();
        }

        public ObservableCollection<Version> ProbeVersions { get; private set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                // Any stops at the first version found. For example, with versions 1.0 and 2.0
                // where 1.0 is present, the helper is queried only once. An empty collection gives
                // false.
                result.IsMatch = this.ProbeVersions.Any(version => this.xmlSearchHelper.ContainsProbeVersion(context.ZipContainer, version));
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
            return this.ProbeVersions.Any() ? string.Empty : ResourceHandlingService.GetString("", 62733);
        }
    }
}
