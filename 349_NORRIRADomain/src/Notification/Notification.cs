/*
 * Root of all notifications: each one receives a new UtcTime when constructed and must implement
 * PublishTo to hand itself to a broker.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Notification
{
    public abstract class Notification
    {
        private UtcTime utcTime;

        public abstract void PublishTo(INotificationBroker notificationBroker);

        public UtcTime UtcTime
        {
            get
            {
                return this.utcTime;
            }

            private set
            {
                utcTime = value;
            }
        }

        /// <summary>
        /// Internal, so only code with internal access to this assembly can derive from it.
        /// </summary>
        internal Notification()
        {
            this.UtcTime = new UtcTime();
        }
    }
}
