namespace NORRIRA.Notification.Components
{
    using System;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Notification;

    /// <summary>
    /// Represents an <see cref="EventArgsNotification{EventArgs}"/> for components concerned with Label.
    /// </summary>
    public sealed class LabelChangedNotification : EventArgsNotification<LabelChangedEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LabelChangedNotification"/> class.
        /// </summary>
        /// <param name="args">
        /// The arguments of the event that generated the notification.
        /// </param>
        public LabelChangedNotification(LabelChangedEventArgs args)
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
