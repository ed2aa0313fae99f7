using System;

namespace NORRIRA.RouteDiary.Core.Contracts
{
    /// <summary>
    /// Type of notification for the route diary framework.
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// Notification that indicates a route has started.
        /// </summary>
        RouteStarted,

        /// <summary>
        /// Notification that indicates a route has stopped.
        /// </summary>
        RouteStopped,

        /// <summary>
        /// Notification that indicates a provider was attached.
        /// </summary>
        ProviderAttached,

        /// <summary>
        /// Notification that indicates a provider was detached.
        /// </summary>
        ProviderDetached,

        /// <summary>
        /// Notification that indicates a provider was activated.
        /// </summary>
        ProviderActivated,

        /// <summary>
        /// Notification that indicates a provider was deactivated.
        /// </summary>
        ProviderDeactivated,

        /// <summary>
        /// Notification that indicates a script was started.
        /// </summary>
        ScriptStarted,

        /// <summary>
        /// Notification that indicates a script was stopped.
        /// </summary>
        ScriptStopped,

        /// <summary>
        /// Notification that indicates a probe was connected.
        /// </summary>
        ProbeConnected,

        /// <summary>
        /// Notification that indicates a probe was disconnected.
        /// </summary>
        ProbeDisconnected,

        /// <summary>
        /// Greeting from the server; its text tells the client what it is connected to.
        /// </summary>
        HelloWorldNotification,

        /// <summary>
        /// Notification that indicates a stopped route was resumed.
        /// </summary>
        RouteStopResume,

        /// <summary>
        /// Notification that indicates a request to stop a route was refused.
        /// </summary>
        RouteStopRefused
    }

    /// <summary>
    /// Severity of notification for the route diary framework.
    /// </summary>
    public enum NotificationSeverity
    {
        /// <summary>
        /// Informational.
        /// </summary>
        Information,

        /// <summary>
        /// Warning.
        /// </summary>
        Warning,

        /// <summary>
        /// Error.
        /// </summary>
        Error,

        // The names the event list gives informational and error notifications.
        Normal = Information,
        Critical = Error
    }
}
