/*
 * Wraps a single TimeSyncState, set once by the constructor, as a notification that publishes
 * itself to a broker typed as TimeSyncNotification.
 */
using System;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification.Components
{
    public sealed class TimeSyncNotification : Domain.Notification.Notification
    {
        /// <summary>
        /// Backing store for State; only the constructor writes it, so the value does not change
        /// after creation.
        /// </summary>
        private TimeSyncState state;
        
        public TimeSyncNotification(TimeSyncState state)
            : base()
        {
            State = state;
        }
        
        public TimeSyncState State
        {
            get { return this.state; }
            private set { this.state = value; }
        }
        
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish<TimeSyncNotification>(this);
        }
    }
}
