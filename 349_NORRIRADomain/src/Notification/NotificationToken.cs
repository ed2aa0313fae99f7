/*
 * Token that stores a key and the handler to call with it; calling Unsubscribe, or disposing with
 * disposing true, passes the key to that handler.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Domain.Notification
{
    internal class NotificationToken<TKey> : IDisposableImpl, INotificationToken
    {
        private readonly Action<TKey> unsubscribeHandler;
        private readonly TKey key;

        public void Unsubscribe()
        {
            // Nothing here records that the handler already ran, so each call reaches the handler
            // again.
            unsubscribeHandler(key);
        }

        internal NotificationToken(TKey key, Action<TKey> unsubscribeHandler)
        {
            this.unsubscribeHandler = unsubscribeHandler;
            this.key = key;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Unsubscribe();
            }
        }
    }
}
