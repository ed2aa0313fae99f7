namespace NORRIRA.Notification.ServiceModel
{
    using System;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// Represents an <see cref="EventArgsNotification{EventArgs}"/> for components concerned
    /// with service providers changing the state of a service.
    /// </summary>
    public sealed class ServiceProgressNotification : EventArgsNotification<ServiceProgressEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceProgressNotification"/> class.
        /// </summary>
        /// <param name="args">
        /// The arguments of the event that generated the notification.
        /// </param>
        public ServiceProgressNotification(ServiceProgressEventArgs args)
            : base(args)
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
