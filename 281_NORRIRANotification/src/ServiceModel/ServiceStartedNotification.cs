namespace NORRIRA.Notification.ServiceModel
{
    using System;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// Represents a notification of the Start request about to be sent to a service provider.
    /// </summary>
    public sealed class ServiceStartedNotification : EventArgsNotification<ServiceStartedEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceStartedNotification"/> class.
        /// </summary>
        /// <param name="serviceStartedEventArgs">
        /// The arguments of the event that generated the notification.
        /// </param>
        public ServiceStartedNotification(ServiceStartedEventArgs serviceStartedEventArgs)
            : base(serviceStartedEventArgs)
        {
        }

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
