/*
 * Routes notifications through an event aggregator, resolving a NotificationEvent for the
 * notification type on every call, so publishing, subscribing and observing a given type meet on
 * the same event when the aggregator returns one instance per type. Because the event is keyed by
 * the exact generic type, subscribers to one notification type receive nothing published as
 * another type.
 */
using System;
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// Implement INotificationBroker by Prism
    /// </summary>
    internal class NotificationBroker : INotificationBroker
    {
        private readonly IEventAggregator aggregator;

        public void Publish<TNotification>(TNotification notification) where TNotification : Notification
        {
            aggregator.GetEvent<NotificationEvent<TNotification>>().Publish(notification);
        }

        public void PublishComplete<TNotification>() where TNotification : Notification
        {
            aggregator.GetEvent<NotificationEvent<TNotification>>().Completed();
        }

        public void PublishError<TNotification>(Exception exception) where TNotification : Notification
        {
            aggregator.GetEvent<NotificationEvent<TNotification>>().Error(exception);
        }

        public INotificationToken Subscribe<TNotification>(Action<TNotification> action,
            ThreadCallbackContext threadOption = ThreadCallbackContext.PublisherThread,
            bool keepSubscriberReferenceAlive = false,
            Predicate<TNotification> filter = null) where TNotification : Notification
        {
            var notificationEvent = aggregator.GetEvent<NotificationEvent<TNotification>>();
            // The cast to ThreadOption maps by numeric value, so the ThreadCallbackContext members
            // must keep the same values as Prism's ThreadOption members.
            SubscriptionToken token = notificationEvent.Subscribe(action, (ThreadOption)threadOption, keepSubscriberReferenceAlive, filter);
            // The returned token passes the Prism token to the event's Unsubscribe when it is
            // unsubscribed or disposed.
            return new NotificationToken<SubscriptionToken>(token, notificationEvent.Unsubscribe);
        }

        public IObservable<TNotification> AsObservable<TNotification>() where TNotification : Notification
        {
            return aggregator.GetEvent<NotificationEvent<TNotification>>();
        }

        public NotificationBroker(IEventAggregator aggregator)
        {
            this.aggregator = aggregator;
        }
    }
}
