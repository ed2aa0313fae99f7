/*
 * Adapts a WinWAPMMSClient MMSNotificationIndication to IMmsNotificationIndication, each property
 * reading the wrapped object's same-named property on every access rather than copying values.
 */
using WinWAPMMSClient;

namespace NORRIRA.Equipment.Data
{
    public class MmsConcreteNotificationIndication : IMmsNotificationIndication
    {
        /// <summary>
        /// Assigned only in the constructor and never replaced, so all four properties always read
        /// the same notification.
        /// </summary>
        private MMSNotificationIndication m_notification;

        [System.CLSCompliant(false)]
        public MmsConcreteNotificationIndication(MMSNotificationIndication notification)
        {
            this.m_notification = notification;
        }
        #region IMmsNotificationIndication Members

        public string TransactionId
        {
            get 
            {
                return m_notification.TransactionId;
            }
        }

        public string ContentLocation
        {
            get 
            {
                return m_notification.ContentLocation;
            }
        }

        public string From
        {
            get
            {
                return m_notification.From;
            }
        }

        public string Subject
        {
            get
            {
                return m_notification.Subject;
            }
        }

        #endregion
    }
}
