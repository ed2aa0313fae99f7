/*
 * Carries a current and a previous provider Identity as a broker notification, both exposed
 * read-only because their setters are private. PublishTo hands the instance to the broker under
 * its own concrete type.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification.Components
{
    public sealed class PositionProviderChangedNotification : Domain.Notification.Notification
    {
        private Identity currentProvider;
        private Identity previousProvider;

        public Identity CurrentProvider
        {
            get { return this.currentProvider; }
            private set { this.currentProvider = value; }
        }

        public Identity PreviousProvider
        {
            get { return this.previousProvider; }
            private set { this.previousProvider = value; }
        }
        
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            // A null broker is rejected with ArgumentNullException before anything is published.
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish<PositionProviderChangedNotification>(this);
        }
    }
}
