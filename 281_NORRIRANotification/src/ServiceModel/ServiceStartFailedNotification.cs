namespace NORRIRA.Notification.ServiceModel
{
    using System;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// Represents an <see cref="EventArgsNotification{EventArgs}"/> for components concerned with failures to start a service.
    /// </summary>
    public sealed class ServiceStartFailedNotification : EventArgsNotification<ServiceStartFailedEventArgs>
    {
        /// <inheritdoc/>
        /// <exception cref="ArgumentNullException">
        /// Thrown if <paramref name="notificationBroker"/> is <c>null</c>.
        /// </exception>
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish(this);
        }
    }
}
