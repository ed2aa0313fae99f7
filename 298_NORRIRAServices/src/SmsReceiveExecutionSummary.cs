/*
 * Carries the outcome of an SMS receive session as named properties of the base
 * ServiceExecutionSummary: SMS centre timestamp, message text, notification and deleted message
 * count. Both constructors first register the four keys with defaults. The result constructor then
 * copies values from an SmsReceiveSessionResult. The values are read-only outside the class
 * because every setter is private.
 */
namespace NORRIRA.Services
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.ServiceModel;

    [Serializable]
    public class SmsReceiveExecutionSummary : ServiceExecutionSummary
    {
        private const string DeletedMessageCountLabel = "DeletedMessageCount";
        private const string MessageLabel = "Message";
        private const string SmsCentreTimestampLabel = "SmsCentreTimestamp";
        private const string SmsNotificationLabel = "SmsNotification";

        /// <summary>
        /// Keeps the defaults (a new UtcTime, an empty message and a zero count) and then replaces
        /// the default Notification with a second fresh one.
        /// </summary>
        public SmsReceiveExecutionSummary()
        {
            this.AddProperties();
            this.SmsNotification = new Notification();
        }

        public SmsReceiveExecutionSummary(SmsReceiveSessionResult result)
        {
            // Checked before AddProperties, so a null result throws before any key is registered.
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }
            // Keys are registered before the assignments so the setters below write to entries
            // that already exist.
            this.AddProperties();
            this.SmsCentreTimestamp = result.SmsCentreTimestamp;
            this.Message = result.Message;
            this.SmsNotification = result.SmsNotification;
            this.DeletedMessageCount = result.DeletedMessageCount;
        }

        private void AddProperties()
        {
            // Each key here is the same literal used by one accessor pair below, so renaming one
            // means renaming both.
            base.AddProperty("SmsCentreTimestamp", new UtcTime());
            base.AddProperty("Message", string.Empty);
            base.AddProperty("SmsNotification", new Notification());
            base.AddProperty("DeletedMessageCount", 0);
        }

        public int DeletedMessageCount
        {
            get
            {
                // Unboxes the stored value, which throws if anything other than an int was stored
                // under this key.
                return (int) base["DeletedMessageCount"];
            }
            private set
            {
                base["DeletedMessageCount"] = value;
            }
        }

        public string Message
        {
            get
            {
                return (string) base["Message"];
            }
            private set
            {
                base["Message"] = value;
            }
        }

        public Notification SmsNotification
        {
            get
            {
                return (Notification) base["SmsNotification"];
            }
            private set
            {
                base["SmsNotification"] = value;
            }
        }

        public UtcTime SmsCentreTimestamp
        {
            get
            {
                return (UtcTime) base["SmsCentreTimestamp"];
            }
            private set
            {
                base["SmsCentreTimestamp"] = value;
            }
        }
    }
}
