/*
 * Base notification for reading a route: it holds the route Identity and a ReadingState, and its
 * PublishTo is shared by the open and progress subclasses, which do not override it. Those
 * subclasses therefore reach the broker under the RouteReaderNotification type argument, and a
 * receiver tells them apart by State or by runtime type.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification.Route
{
    public class RouteReaderNotification : Domain.Notification.Notification
    {
        private Identity routeIdentity;
        private ReadingState state;

        public RouteReaderNotification(Identity routeIdentity, ReadingState state)
            : base()
        {
            RouteIdentity = routeIdentity;
            State = state;
        }

        public Identity RouteIdentity
        {
            get { return this.routeIdentity; }
            private set { this.routeIdentity = value; }
        }

        public ReadingState State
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

            notificationBroker.Publish<RouteReaderNotification>(this);
        }
    }
}
