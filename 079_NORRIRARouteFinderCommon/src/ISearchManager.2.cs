namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading;
    using System.Windows.Threading;

    using NORRIRA.RouteFinder.Common.SearchRules;

    /// <summary>
    /// Interface for a search manager.
    /// </summary>
    public interface ISearchManager
    {
        /// <summary>
        /// Occurs when a search is started.
        /// </summary>
        event EventHandler SearchStarted;

        /// <summary>
        /// Occurs when a search result is found.
        /// </summary>
        event EventHandler<SearchResultEventArgs> SearchResult;

        /// <summary>
        /// Occurs when a search is complete.
        /// </summary>
        event EventHandler SearchComplete;

        /// <summary>
        /// Occurs when progress has been achieved.
        /// </summary>
        event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// Starts the search.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to use while searching.</param>
        /// <param name="dispatcher">The dispatcher.</param>
        void StartSearch(CancellationToken cancellationToken, Dispatcher dispatcher);

        /// <summary>
        /// Gets the available search rules.
        /// </summary>
        /// <value>
        /// The available search rules.
        /// </value>
        ObservableCollection<ISearchRule> AvailableSearchRules { get; }

        /// <summary>
        /// Gets the search rules.
        /// </summary>
        /// <value>
        /// The search rules.
        /// </value>
        ObservableCollection<ISearchRule> SearchRules { get; }

        /// <summary>
        /// Gets the source search rule.
        /// </summary>
        /// <value>
        /// The source search rule.
        /// </value>
        SourceSearchRule SourceSearchRule { get; }

        /// <summary>
        /// Adds the specified rule.
        /// </summary>
        /// <param name="rule">The rule.</param>
        /// <returns>
        /// <c>true</c> if the rule could be added; otherwise <c>false</c>.
        /// </returns>
        bool AddRule(ISearchRule rule);

        /// <summary>
        /// Adds an empty rule.
        /// </summary>
        /// <returns>
        /// An empty rule.
        /// </returns>
        ISearchRule AddEmptyRule();

        /// <summary>
        /// Removes the specified rule.
        /// </summary>
        /// <param name="rule">The rule.</param>
        void RemoveRule(ISearchRule rule);
    }
}
