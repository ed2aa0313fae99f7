namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Defines the different types of user notification.
    /// </summary>
    public enum UserNotificationType
    {
        /// <summary>
        /// Notification.
        /// </summary>
        Notification,

        /// <summary>
        /// Warning.
        /// </summary>
        Warning,

        /// <summary>
        /// Error.
        /// </summary>
        Error
    }
}
