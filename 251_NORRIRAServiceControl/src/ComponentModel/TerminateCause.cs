namespace NORRIRA.ServiceControl.ComponentModel
{
    /// <summary>
    /// Represents the cause for termination of a service activity terminating custom activity.
    /// </summary>
    public enum TerminateCause
    {
        /// <summary>
        /// No cause was registered.
        /// </summary>
        None = 0,

        /// <summary>
        /// The service activity was terminated by a user through the service control center
        /// </summary>
        User = 1,

        /// <summary>
        /// The service activity was terminated by its duration
        /// </summary>
        Duration = 2,

        /// <summary>
        /// The service activity was terminated by an event
        /// </summary>
        Event = 3,

        /// <summary>
        /// The service activity was terminated by completion of its execution
        /// </summary>
        Completion = 4,

        /// <summary>
        /// The service activity was terminated by a service provider restart
        /// </summary>
        ServiceProviderRestart = 5,

        /// <summary>
        /// The service activity was terminated by an application restart
        /// </summary>
        ApplicationRestart = 6,

        /// <summary>
        /// The service activity was terminated by an exception.
        /// </summary>
        ExceptionOccured = 8,

        /// <summary>
        /// No cause has been set yet (a service activity's starting value).
        /// </summary>
        NotSet = -1
    }
}
