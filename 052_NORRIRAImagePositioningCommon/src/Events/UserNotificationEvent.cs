using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Event occured if we want to notify the user about status changes or any other important information.
    /// </summary>
    public class UserNotificationEvent : PubSubEvent<UserNotificationEventArguments>
    {
    }
}
