/*
 * Prism event that also acts as an IObservable: each Publish reaches Prism subscribers first and
 * then every IObserver registered through Subscribe. Completed and Error go only to the IObserver
 * list and empty it, so each registration gets at most one terminal call, and later publishes no
 * longer reach it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.Domain.Notification
{
    internal class NotificationEvent<TNotification> : PubSubEvent<TNotification>, IObservable<TNotification>
    {
        private readonly Object syncRoot;

        private readonly List<IObserver<TNotification>> observers;

        public IDisposable Subscribe(IObserver<TNotification> observer)
        {
            Add(observer);
            // Disposing the returned token removes the observer from the list again.
            return new NotificationToken<IObserver<TNotification>>(observer, Remove);
        }

        public override void Publish(TNotification payload)
        {
            base.Publish(payload);
            OnNext(payload);
        }

        public void Completed()
        {
            OnCompleted();
        }

        public void Error(Exception e)
        {
            OnError(e);
        }

        private void Remove(IObserver<TNotification> observer)
        {
            lock (syncRoot)
            {
                observers.Remove(observer);
            }
        }

        private void Add(IObserver<TNotification> observer)
        {
            lock (syncRoot)
            {
                observers.Add(observer);
            }
        }

        private void OnNext(TNotification notification)
        {
            IObserver<TNotification>[] o;
            lock (syncRoot)
            {
                // Copying under the lock and calling observers outside it lets a callback
                // subscribe or unsubscribe without changing the list being iterated and without
                // holding the lock.
                o = observers.ToArray();
            }
            foreach (var observer in o)
            {
                observer.OnNext(notification);
            }
        }

        private void OnCompleted()
        {
            IObserver<TNotification>[] o;
            lock (syncRoot)
            {
                o = observers.ToArray();
                // Copy and clear happen under one lock, so an observer added afterwards stays
                // subscribed and gets no terminal call.
                observers.Clear();
            }
            foreach (var observer in o)
            {
                observer.OnCompleted();
            }
        }

        private void OnError(Exception e)
        {
            IObserver<TNotification>[] o;
            lock (syncRoot)
            {
                o = observers.ToArray();
                observers.Clear();
            }
            foreach (var observer in o)
            {
                observer.OnError(e);
            }
        }

        public NotificationEvent()
        {
            syncRoot = new object();
            observers = new List<IObserver<TNotification>>();
        }
    }
}
