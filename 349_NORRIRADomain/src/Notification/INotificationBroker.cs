using System;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// Typed publish and subscribe over Notification subclasses. With the default
    /// keepSubscriberReferenceAlive of false, the subscriber must keep its action referenced, or it
    /// may be collected and stop receiving.
    /// </summary>
    public interface INotificationBroker
    {
        /// <summary>
        /// Subscribes to notifications. Inherits from Notification
        /// </summary>
        /// <typeparam name="TNotification"></typeparam>
        /// <param name="action"></param>
        /// <param name="threadOption">Thread Option where the action should be called, defaults to publisher thread</param>
        /// <param name="keepSubscriberReferenceAlive"> Subscriber reference to Action. If false, won't prevent Action
        /// from being garbage collected</param>
        /// <param name="filter">Filter</param>
        INotificationToken Subscribe<TNotification>(Action<TNotification> action,
            ThreadCallbackContext threadOption = ThreadCallbackContext.PublisherThread,
            bool keepSubscriberReferenceAlive = false,
            Predicate<TNotification> filter = null)
            where TNotification : Notification;

        void Publish<TNotification>(TNotification notification)
            where TNotification : Notification;

        /// <summary>
        /// Rx view of the notifications of type TNotification.
        /// </summary>
        IObservable<TNotification> AsObservable<TNotification>()
            where TNotification : Notification;

        void PublishComplete<TNotification>()
            where TNotification : Notification;

        void PublishError<TNotification>(Exception exception)
            where TNotification : Notification;
    }
}
