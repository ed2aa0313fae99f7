namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Represents event arguments to be handled by subscribers of
    /// a SelectedSearchRuleChangedEvent.
    /// </summary>
    public class SelectedSearchRuleChangedEventArgs
    {
        /// <summary>
        /// Backing field for <see cref="Rule"/>.
        /// </summary>
        private ISearchRule searchRule;

        public SelectedSearchRuleChangedEventArgs(ISearchRule selectedRule)
        {
            Rule = selectedRule;
        }

        /// <summary>
        /// Gets the user-selected search rule.
        /// </summary>
        public ISearchRule Rule
        {
            get { return searchRule; }
            private set { searchRule = value; }
        }
    }
}
