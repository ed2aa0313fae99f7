/*
 * Generic base for the search configuration view models. It holds the rule being configured as a
 * bindable Rule property and offers a helper that writes a count-based summary onto that rule.
 */
using Microsoft.Practices.Prism.Commands;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using System.Text;
using Microsoft.Practices.Prism.Mvvm;
using System.Windows;
using System.Globalization;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class SearchConfigurationViewModelBase<T> : BindableBase where T : ISearchRule
    {
        #region Constructors

        #endregion

        #region Fields

        private const string QueryCount = "Number of selected queries: {0}";

        private T rule;

        #endregion

        #region Properties

        public T Rule
        {
            get { return rule; }
            set { SetProperty(ref rule, value); }
        }

        #endregion

        #region Helper Methods

        protected void BuildConfigurationSummary(int count)
        {
            var summary = new StringBuilder();
            // Formats with the current culture, so a count of 3 gives "Number of selected queries:
            // 3", which is stored only if a Rule is attached.
            summary.Append(string.Format(CultureInfo.CurrentCulture, QueryCount, count));

            if(Rule != null)
                Rule.ConfigurationSummary = summary.ToString();
        }


        #endregion
    }
}
