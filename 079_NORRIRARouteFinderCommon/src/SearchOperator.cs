namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// Defines the operator used for selecting different element.
    /// </summary>
    public enum SearchOperator
    {
        /// <summary>
        /// And operator
        /// </summary>
        And = 0,

        /// <summary>
        /// Or operator
        /// </summary>
        Or
    }
}
