namespace NORRIRA.Notification.ServiceModel
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Notification;

    /// <summary>
    /// Represents an <see cref="EventArgsNotification{EventArgs}"/> for components concerned with channel state.
    /// </summary>
    public sealed class ChannelStateChangedNotification : EventArgsNotification<ChannelStateEventArgs>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelStateChangedNotification"/> class.
        /// </summary>
        /// <param name="args">
        /// The arguments of the event that generated the notification.
        /// </param>
        public ChannelStateChangedNotification(ChannelStateEventArgs args)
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
