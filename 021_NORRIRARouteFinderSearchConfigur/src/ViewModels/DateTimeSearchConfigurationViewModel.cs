/*
 * Holds an optional start and stop date for a DateTimeSearchRule and keeps the rule's summary text
 * in step with them. Each setter rebuilds the summary whenever a Rule is attached. When the search
 * manager raises SearchStarted, the dates are copied into the rule, but only if that rule is among
 * the manager's search rules.
 */
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.SearchRules;
using System;
using System.Text;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    public class DateTimeSearchConfigurationViewModel : SearchConfigurationViewModelBase<DateTimeSearchRule>
    {
        #region Constructors

        public DateTimeSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.searchManager = searchManager;
            this.searchManager.SearchStarted += OnSearchStarted;
        }

        #endregion

        #region Fields

        private const string Delimiter = " - ";
        private readonly ISearchManager searchManager;
        private DateTime? start;
        private DateTime? stop;

        #endregion

        #region Properties

        public DateTime? Start
        {
            get { return start; }
            set
            {
                start = value;
                if (Rule != null)
                    Rule.ConfigurationSummary = BuildConfigurationSummary();
            }
        }

        public DateTime? Stop
        {
            get { return stop; }
            set
            {
                stop = value;
                if (Rule != null)
                    Rule.ConfigurationSummary = BuildConfigurationSummary();
            }
        }

        #endregion

        #region Helper Methods

        private string BuildConfigurationSummary()
        {
            var summary = new StringBuilder();

            // An open end is shown as the extreme representable date. For example, with no start
            // and a stop of 5 March, the summary is the short form of 1 January 0001, then " - ",
            // then 5 March, in the current culture's short date format.
            string left = start.HasValue ? start.Value.ToShortDateString() : DateTime.MinValue.ToShortDateString();
            summary.Append(left);
            summary.Append(Delimiter);
            string right = stop.HasValue ? stop.Value.ToShortDateString() : DateTime.MaxValue.ToShortDateString();
            summary.Append(right);

            return summary.ToString();
        }

        #endregion

        #region Event Handlers

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            if (searchManager.SearchRules.Contains(Rule))
            {
                // Null bounds widen to DateTime.MinValue and DateTime.MaxValue, so the rule sees
                // an unbounded range on that side.
                Rule.Start = Start.HasValue ? Start.Value : DateTime.MinValue;
                Rule.Stop = Stop.HasValue ? Stop.Value : DateTime.MaxValue;
            }
            
        }

        #endregion
    }
}
