using System;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Routes logged with one of the equipment models. Written after the other rules that ask the XML search helper.
    /// </summary>
    public class EquipmentSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public EquipmentSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.EquipmentIdentity, "Equipment", "Routes logged with one of the equipment models.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.Identities = new ObservableCollection<Identity>();
        }

        public ObservableCollection<Identity> Identities { get; private set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearchHelper.ContainsModelIdentities(context.ZipContainer, this.Identities);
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
