namespace NORRIRA.RouteFinder.Common
{
    using System.Collections.ObjectModel;
    using System.Windows.Threading;

    /// <summary>
    /// Interface for a search rule.
    /// </summary>
    public interface ISearchRule
    {
        /// <summary>
        /// Gets the name of the rule.
        /// </summary>
        /// <value>
        /// The name of the rule.
        /// </value>
        string Name { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        string Description { get; }

        /// <summary>
        /// Gets the rank indicator.
        /// </summary>
        /// <value>
        /// The rank indicator.
        /// </value>
        int RankIndicator { get; }

        /// <summary>
        /// Gets the configuration summary.
        /// </summary>
        /// <value>
        /// The configuration summary.
        /// </value>
        string ConfigurationSummary { get; set; }

        /// <summary>
        /// Validates the configuration of this rule.
        /// </summary>
        /// <returns><c>true</c> if the configuration was valid ; otherwise <c>false</c>.</returns>
        bool ConfigurationValid();

        /// <summary>
        /// Executes the search rule in its current configuration.
        /// </summary>
        /// <param name="context">The context to use when executing.</param>
        /// <returns>
        /// A search result.
        /// </returns>
        SearchResult Execute(SearchContext context);

        /// <summary>
        /// Gets the type of the search.
        /// </summary>
        /// <value>
        /// The type of the search.
        /// </value>
        SearchType SearchType { get; }

        /// <summary>
        /// Gets the state of the search.
        /// </summary>
        /// <value>
        /// The state of the search.
        /// </value>
        SearchRuleState State { get; }

        /// <summary>
        /// Gets the validation error description.
        /// </summary>
        /// <value>
        /// The validation error description.
        /// </value>
        string ValidationErrorDescription { get; }

        /// <summary>
        /// Gets the matches.
        /// </summary>
        /// <value>
        /// The matches.
        /// </value>
        ObservableCollection<TrpInfo> Matches { get; }

        /// <summary>
        /// Resets the rule.
        /// </summary>
        void Reset();

        /// <summary>
        /// Sets the dispatcher.
        /// </summary>
        /// <param name="dispatcher">The dispatcher.</param>
        void SetDispatcher(Dispatcher dispatcher);
    }
}
