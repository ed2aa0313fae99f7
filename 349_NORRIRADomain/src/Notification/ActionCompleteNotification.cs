/*
 * Notification marking a finished action, with a cause code and optional data; PublishTo hands
 * this instance to the given broker.
 */
using System;

namespace NORRIRA.Domain.Notification
{
    public class ActionCompleteNotification : ActionNotification
    {
        public ActionCompleteNotification(int cause, object data = null)
            : base(cause, data)
        {
        }

        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                // Rejects a null broker before publishing.
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish(this);
        }
    }
}
