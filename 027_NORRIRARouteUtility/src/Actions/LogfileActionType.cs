namespace NORRIRA.RouteUtility.Actions
{
    /// <summary>
    /// Superset of all actions.
    /// </summary>
    public enum LogfileActionType
    {
        /// <summary>
        /// None is the zero value, so an unset action means no action.
        /// </summary>
        None,
        Decrypt, 
        SplitByRegion, 
        SplitByTime,
        SplitByServiceProvider,
        Concat 
    }
}
