/*
 * Signals that a publisher has finished for the route given by an Identity, which the constructor
 * stores and a private-set property exposes read-only.
 */
using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification.Refinement
{
    /// <summary>
    /// The class is not sealed, but PublishTo uses this type as the broker's type argument, also
    /// for derived instances that do not override it.
    /// </summary>
    public class PublisherFinishedNotification : Domain.Notification.Notification
    {
        private Identity routeIdentity;
        
        public PublisherFinishedNotification(Identity routeIdentity)
            : base()
        {
            RouteIdentity = routeIdentity;
        }
        
        public Identity RouteIdentity
        {
            get { return this.routeIdentity; }
            private set { this.routeIdentity = value; }
        }
        
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish<PublisherFinishedNotification>(this);
        }
    }
}
