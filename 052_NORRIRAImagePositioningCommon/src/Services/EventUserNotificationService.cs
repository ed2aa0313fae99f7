/*
 * Forwards user notifications as a Prism pub/sub event, so any subscriber to UserNotificationEvent
 * receives the text and the additional information.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.ImagePositioning.Common.Events;
using NORRIRA.ImagePositioning.Common;

namespace NORRIRA.ImagePositioning.Common.Services
{
    public class EventUserNotificationService : IUserNotification
    {
        private readonly UserNotificationEvent userNotificationEvent;

        public EventUserNotificationService(IEventAggregator eventAggregator)
        {
            // The event is fetched once at construction and reused for every Notify call.
            this.userNotificationEvent = eventAggregator.GetEvent<UserNotificationEvent>();
        }

        public void Notify(string notificationText, string additionalInformation = "")
        {
            userNotificationEvent.Publish(new UserNotificationEventArguments(notificationText, additionalInformation));
        }
    }
}
