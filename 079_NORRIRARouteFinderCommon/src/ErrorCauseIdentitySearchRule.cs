using System;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Routes in which a service ended with one of the error causes. Written after the other rules that ask the XML search helper.
    /// </summary>
    public class ErrorCauseIdentitySearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public ErrorCauseIdentitySearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.ErrorCauseIdentity, "Error cause", "Routes in which a service ended with one of the error causes.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.Identities = new ObservableCollection<ErrorCauseIdentity>();
        }

        public ObservableCollection<ErrorCauseIdentity> Identities { get; private set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearchHelper.ContainsErrorCauseIdentities(context.ZipContainer, this.Identities);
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
