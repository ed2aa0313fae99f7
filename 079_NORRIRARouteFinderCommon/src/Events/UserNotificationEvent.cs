using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.RouteFinder.Common.Events
{
    /// <summary>
    /// Serves as a user notification mechanism within the application user interface.
    /// </summary>
    public class UserNotificationEvent : PubSubEvent<UserNotificationEventArgs>
    {
    }
}
