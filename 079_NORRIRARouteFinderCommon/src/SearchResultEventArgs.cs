using NORRIRA.Core;

namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Carries a file that matched every rule of a search.
    /// </summary>
    public class SearchResultEventArgs : EventArgs<SearchResult>
    {
        public SearchResultEventArgs(SearchResult result)
            : base(result)
        {
        }
    }
}
