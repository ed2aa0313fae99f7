namespace NORRIRA.RouteFinder.Common.SearchRules
{
    /// <summary>
    /// The place of a rule whose search type the user has not chosen yet; the search manager skips it.
    /// </summary>
    public class EmptySearchRule : SearchRuleBase
    {
        public EmptySearchRule()
            : base(SearchType.Empty, "Select a search type", string.Empty)
        {
        }
    }
}
