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
        /// The names under which the user notification (238) and the search result (153) know a notification.
        /// </summary>
        Information = Notification,

        Info = Notification,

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
