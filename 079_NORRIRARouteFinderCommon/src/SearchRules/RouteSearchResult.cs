/*
 * Holds three found flags for one route search. The route rules read the information element flag
 * and the message flag from the search context.
 */
namespace NORRIRA.RouteFinder.Common.SearchRules
{
    internal class RouteSearchResult
    {
        /// <summary>
        /// The flags are set only here and are read-only afterwards.
        /// </summary>
        internal RouteSearchResult(bool isInformationElementFound, bool isEventFound, bool isMessageFound)
        {
            this.IsInformationElementFound = isInformationElementFound;
            this.IsEventFound = isEventFound;
            this.IsMessageFound = isMessageFound;
        }

        internal bool IsInformationElementFound { get; private set; }

        internal bool IsEventFound { get; private set; }

        internal bool IsMessageFound { get; private set; }
    }
}
