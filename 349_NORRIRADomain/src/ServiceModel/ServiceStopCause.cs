namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Cause of a <see cref="IService"/> stop due to user criteria.
    /// </summary>
    public enum ServiceStopCause
    {
        /// <summary>
        /// No cause specified, same as user.
        /// </summary>
        None,
        /// <summary>
        /// User has stopped the service.
        /// </summary>
        User,
        /// <summary>
        /// The service has stopped due to a completed duration.
        /// </summary>
        Duration,
        /// <summary>
        /// The service has stopped due to event.
        /// </summary>
        Event,
        /// <summary>
        /// The service has completed action successfully.
        /// </summary>
        Completion,
        /// <summary>
        /// The service has stopped due to service provider restart.
        /// </summary>
        ServiceProviderRestart,
        /// <summary>
        /// The service has stopped due to application restart.
        /// </summary>
        ApplicationRestart,
        /// <summary>
        /// The service has been stopped by the system (e.g. the script runtime stopping a script).
        /// </summary>
        System
    }
}
