namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Extended Info summary for a particular processing task in unattended mode.
    /// </summary>
    public enum ProcessResultExtendedInfo
    {
        /// <summary>
        /// No extended info available.
        /// </summary>
        None,

        /// <summary>
        /// Processing Error Due To missing files.
        /// </summary>
        ErrorDueToFileMissing,

        /// <summary>
        /// Processing Warning Due To Not Found In Transaction Log files.
        /// </summary>
        WarningDueToNotFoundInTransactionLog,

        /// <summary>
        /// Processing Error due to action aborted.
        /// </summary>
        ErrorAborted

    }
}
