namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.Collections.ObjectModel;
    using System.Threading;
    using System.Windows.Threading;

    using NORRIRA.RouteFinder.Common.SearchRules;

    /// <summary>
    /// The search manager interface.
    /// </summary>
    public interface ISearchManager
    {
        /// <summary>
        /// Occurs when the search has started.
        /// </summary>
        event EventHandler SearchStarted;

        /// <summary>
        /// Occurs when a search complete result is available.
        /// </summary>
        event EventHandler<SearchResultEventArgs> SearchResult;

        /// <summary>
        /// Occurs when the search is complete.
        /// </summary>
        event EventHandler SearchComplete;

        /// <summary>
        /// Occurs when the search has made progress.
        /// </summary>
        event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// Gets the available search rules that implement <see cref="ISearchRule"/>.
        /// </summary>
        ObservableCollection<ISearchRule> AvailableSearchRules { get; }

        /// <summary>
        /// Gets the search rules required to execute the search that implement <see cref="ISearchRule"/>.
        /// </summary>
        ObservableCollection<ISearchRule> SearchRules { get; }

        /// <summary>
        /// Gets the source search rule that determines where the search starts.
        /// </summary>
        SourceSearchRule SourceSearchRule { get; }

        /// <summary>
        /// The start search.
        /// </summary>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <param name="dispatcher">
        /// The dispatcher.
        /// </param>
        void StartSearch(CancellationToken cancellationToken, Dispatcher dispatcher);

        /// <summary>
        /// Adds a search rule, replacing an empty rule if present.
        /// </summary>
        /// <param name="rule">
        /// The rule.
        /// </param>
        /// <returns>
        /// Whether the rule was added.
        /// </returns>
        bool AddRule(ISearchRule rule);

        /// <summary>
        /// The add empty rule.
        /// </summary>
        /// <returns>
        /// The <see cref="ISearchRule"/>.
        /// </returns>
        ISearchRule AddEmptyRule();

        /// <summary>The remove rule.</summary>
        /// <param name="rule">The rule.</param>
        void RemoveRule(ISearchRule rule);
    }
}
