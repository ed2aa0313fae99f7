/*
 * Matches a route when the XML helper reports the listed service identities in the route's zip
 * container, with OnlyWithError passed along with them. A match is recorded through AddMatch. On
 * an exception, the result is replaced with an error result for the route path.
 */
using System.Linq;

using NORRIRA.IdentityRepository;
using NORRIRA.RouteFinder.Common.Events;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    public class ServiceIdentitySearchRule : SearchRuleBase
    {
        private IXmlSearchHelper xmlSearch;

        public ServiceIdentitySearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.ServiceIdentity, "Service", "Routes in which one of the services ran.")
        {
            this.xmlSearch = xmlSearchHelper;
            this.Identities = new System.Collections.ObjectModel.Collection<ServiceIdentity>();
        }

        /// <summary>
        /// A plain Collection raises no change events, so the helper sees its contents only when
        /// OnExecute passes them.
        /// </summary>
        public System.Collections.ObjectModel.Collection<ServiceIdentity> Identities { get; private set; } 

        public bool OnlyWithError { get; set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearch.ContainsServiceIdentities(context.ZipContainer, this.Identities, this.OnlyWithError);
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
            // An empty Identities returns the resource text. OnlyWithError plays no part in this
            // check.
            return this.Identities.Any() ? string.Empty : ResourceHandlingService.GetString("", 62733);
        }
    }
}
