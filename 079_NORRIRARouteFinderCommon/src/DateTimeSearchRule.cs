using System;
using System.Collections.ObjectModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// Routes logged between the start and the stop date. Written after the other rules that ask the XML search helper.
    /// </summary>
    public class DateTimeSearchRule : SearchRuleBase
    {
        private readonly IXmlSearchHelper xmlSearchHelper;

        public DateTimeSearchRule(IXmlSearchHelper xmlSearchHelper)
            : base(SearchType.DateTime, "Date", "Routes logged between the start and the stop date.")
        {
            this.xmlSearchHelper = xmlSearchHelper;
            this.Start = DateTime.MinValue;
            this.Stop = DateTime.MaxValue;
        }

        public DateTime Start { get; set; }

        public DateTime Stop { get; set; }

        protected override SearchResult OnExecute(SearchContext context)
        {
            var result = new SearchResult(context.TrpInfo);
            try
            {
                result.IsMatch = this.xmlSearchHelper.IsBetweenDateTime(context.ZipContainer, this.Start, this.Stop);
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
