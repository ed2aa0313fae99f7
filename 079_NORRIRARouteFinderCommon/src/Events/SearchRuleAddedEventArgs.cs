namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Represents event arguments to be handled by subscribers of
    /// a SearchRuleAddedEvent.
    /// </summary>
    public class SearchRuleAddedEventArgs
    {
        /// <summary>
        /// Backing field for <see cref="Rule"/> property.
        /// </summary>
        private ISearchRule searchRule;

        /// <summary>
        /// Constructs a new SearchRuleAddedEventArgs object.
        /// </summary>
        /// <param name="addedRule">The rule that was added to the search.</param>
        public SearchRuleAddedEventArgs(ISearchRule addedRule)
        {
            Rule = addedRule;
        }

        /// <summary>
        /// Gets the new search rule.
        /// </summary>
        public ISearchRule Rule
        {
            get { return searchRule; }
            private set { searchRule = value; }
        }
    }
}
