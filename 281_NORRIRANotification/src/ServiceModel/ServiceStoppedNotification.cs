using System;

using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Notification.ServiceModel
{
    /// <summary>
    /// Published notification when a service stops.
    /// </summary>
    public sealed class ServiceStoppedNotification : EventArgsNotification<ServiceStoppedEventArgs>
    {
        public ServiceStoppedNotification(ServiceStoppedEventArgs serviceStoppedEventArgs) : base(serviceStoppedEventArgs)
        {
        }

        /// <summary>
        /// Publishes this notification.
        /// </summary>
        /// <param name="notificationBroker">The notification broker used to publish.</param>
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
                throw new ArgumentNullException("notificationBroker");

            notificationBroker.Publish(this);
        }
    }
}
