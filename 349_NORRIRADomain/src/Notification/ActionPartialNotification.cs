using System;

namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// A partial notification indicates an action has made some progress.
    /// </summary>
    public sealed class ActionPartialNotification : ActionNotification
    {
        public ActionPartialNotification(int cause, object data = null)
            : base(cause, data)
        {
        }

        /// <summary>
        /// Notifies a broker that this instance has some data. A notifier
        /// notifies this instance when an action made some partial but valuable 
        /// progress.
        /// </summary>
        /// <param name="notificationBroker">
        /// It is notification broker to receive this notification.
        /// </param>
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish(this);
        }
    }
}
