namespace NORRIRA.RouteUtility
{
    /// <summary>
    /// Activity status of a file that is used by a supervisor.
    /// </summary>
    public enum FileActivityStatus
    {
        /// <summary>
        /// The file has not yet been observe by the supervisor
        /// </summary>
        Created,

        /// <summary>
        /// The file maybe observe by the supervisor, but activity is not yet stable.
        /// </summary>
        NotReady,

        /// <summary>
        /// The file is observe by the supervisor, and activity is stable.
        /// </summary>
        Ready
    }
}
