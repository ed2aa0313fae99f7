namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Result of a particular processing task in unattended mode.
    /// </summary>
    public enum ProcessResultValue
    {
        /// <summary>
        /// Process task succeeded
        /// </summary>
        Succeeded,

        /// <summary>
        /// Process task failed.
        /// </summary>
        Failed,

        /// <summary>
        /// Process task succeeded with warnings.
        /// </summary>
        Warning,

    }
}
