namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// What a search rule found in one route file: the file, whether it matched, and the failure that stopped the
    /// rule on it, if any.
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// A result for the given file, not yet a match.
        /// </summary>
        public SearchResult(TrpInfo file)
        {
            this.File = file;
        }

        /// <summary>
        /// A result for a file that the rule could not search; never a match.
        /// </summary>
        public SearchResult(SearchException exception)
            : this(new TrpInfo(exception.TrpFile))
        {
            this.Exception = exception;
        }

        /// <summary>
        /// The route file searched.
        /// </summary>
        public TrpInfo File { get; private set; }

        /// <summary>
        /// Whether the file matched the rule.
        /// </summary>
        public bool IsMatch { get; set; }

        /// <summary>
        /// The failure that stopped the rule on this file, or null.
        /// </summary>
        public SearchException Exception { get; private set; }
    }
}
