/*
 * Notification that carries no data; publishing it hands the notification itself to the given
 * broker and throws ArgumentNullException when the broker is null.
 */
using System;

namespace NORRIRA.Domain.Notification
{
    public sealed class ActionReadyNotification : Notification
    {
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException(@"notificationBroker");
            }
            notificationBroker.Publish(this);
        }
    }
}
