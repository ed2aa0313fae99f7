namespace NORRIRA.RouteFinder.Common
{
    using System;

    /// <summary>
    /// Defines the possible states of a search rule.
    /// </summary>
    [Flags]
    public enum SearchRuleState
    {
        /// <summary>
        /// None, the search rule has no state.
        /// </summary>
        None,

        /// <summary>
        /// Validation failed
        /// </summary>
        ValidationFailed = 1,

        /// <summary>
        /// Executing
        /// </summary>
        Executing = 2,

        /// <summary>
        /// The name under which the search type selection (141) reads a failed validation.
        /// </summary>
        Error = ValidationFailed,
    }
}
