using System;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Routes logged with equipment of this label. Written after the other rules that ask the XML search helper.
    /// </summary>
    public class EquipmentLabelSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public EquipmentLabelSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.EquipmentLabel, "Equipment label", "Routes logged with equipment of this label.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
        }

        public string EquipmentLabel { get; set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearchHelper.ContainsEquipmentLabel(context.ZipContainer, this.EquipmentLabel);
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
