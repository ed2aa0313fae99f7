using System;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the time and result of an Sms operation.
    /// </summary>
    public class SmsReceiveSessionResult : SessionResult
    {
        private const string SmsCentreTimestampLabel = "SmsCentreTimestamp";
        private const string MessageLabel = "Message";
        private const string DeletedMessageCountLabel = "DeletedMessageCount";
        private const string SmsNotificationLabel = "SmsNotification";

        /// <summary>
        /// Initializes a new instance of the <see cref="SmsReceiveSessionResult"/> class.
        /// </summary>
        /// <param name="smsCentreTimestamp">The Sms center time stamp.</param>
        /// <param name="message">The received messages in PDU format.</param>
        /// <param name="deletedMessageCount">The amount of deleted messages; -1 if no messages was deleted.</param>
        /// <param name="smsNotification">The notification message.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="smsCentreTimestamp"/> is <c>null</c>.</exception>
        public SmsReceiveSessionResult(UtcTime smsCentreTimestamp, string message, int deletedMessageCount, Notification smsNotification)
        {
            if (smsCentreTimestamp == null)
            {
                throw new ArgumentNullException("Services.SmsSendSessionResult.SmsCentreTimestampParameter");
            }
            SmsCentreTimestamp = smsCentreTimestamp;
            Message = string.IsNullOrEmpty(message) ? string.Empty : message;
            DeletedMessageCount = deletedMessageCount;
            SmsNotification = smsNotification;
        }
        /// <summary>
        /// Gets the Sms notification.
        /// </summary>
        public Notification SmsNotification
        {
            get { return (Notification)this[SmsNotificationLabel]; }
            private set { this[SmsNotificationLabel] = value; }
        }

        /// <summary>
        /// Gets the Sms center time stamp.
        /// </summary>
        public UtcTime SmsCentreTimestamp
        {
            get { return (UtcTime)this[SmsCentreTimestampLabel]; }
            private set { this[SmsCentreTimestampLabel] = value; }
        }

        /// <summary>
        /// Gets the sent messages in Protocol Description Unit (PDU) format.
        /// </summary>
        public string Message 
        {
            get { return (string)this[MessageLabel]; }
            private set { this[MessageLabel] = value; }
        }

        /// <summary>
        /// Gets the amount of deleted messages; -1 if no messages was deleted.
        /// </summary>
        public int DeletedMessageCount
        {
            get { return (int)this[DeletedMessageCountLabel]; }
            private set { this[DeletedMessageCountLabel] = value; }
        }
        
    }
}
