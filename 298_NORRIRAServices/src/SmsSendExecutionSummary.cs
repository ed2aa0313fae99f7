using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services
{
    /// <summary>
    /// An execution summary containing information from a SMS send test session (<see cref="SmsSendSession"/>)
    /// </summary>
    [Serializable]
    public class SmsSendExecutionSummary : ServiceExecutionSummary
    {
        private const string ReceivingPhoneNumberLabel = "ReceivingPhoneNumber";
        private const string MessagehLabel = "Message";
        private const string PduLabel = "PDU";
        private const string SendTimeStampLabel = "SendTimeStamp";
        private const string PduTimeStampLabel = "PDUTimeStamp";

        /// <summary>
        /// Constructor.
        /// </summary>
        public SmsSendExecutionSummary()
        {
            AddProperties();
        }

        /// <summary>
        /// Constructor with <see cref="SmsSendSessionResult"/> as argument.
        /// </summary>
        /// <param name="result">A <see cref="SmsSendSessionResult"/> with information about a Sms message send session.</param>
        public SmsSendExecutionSummary(SmsSendSessionResult result)
        {
            if (result == null)
                throw new ArgumentNullException(Resources.Argument("result"));

            AddProperties();

            this.Receiver = result.Receiver;
            this.Message = result.Message;
            this.Pdu = result.Pdu;
            this.SendTimeStamp = result.SendTimeStamp;
            this.PduTimeStamp = result.PduTimeStamp;
        }

        /// <summary>
        /// The Sms receiver/s menu item.
        /// </summary>
        public PhoneNumber Receiver
        {
            get { return (PhoneNumber)this[ReceivingPhoneNumberLabel]; }
            private set { this[ReceivingPhoneNumberLabel] = value; }
        }

        /// <summary>
        /// The Sms message menu item.
        /// </summary>
        public string Message
        {
            get { return (string)this[MessagehLabel]; }
            private set { this[MessagehLabel] = value; }
        }

        /// <summary>
        /// internal
        /// </summary>
        public string Pdu
        {
            get { return (string)this[PduLabel]; }
            private set { this[PduLabel] = value; }
        }

        /// <summary>
        /// Time for Sms message send.
        /// </summary>
        public UtcTime SendTimeStamp
        {
            get { return (UtcTime)this[SendTimeStampLabel]; }
            private set { this[SendTimeStampLabel] = value; }
        }

        /// <summary>
        /// internal
        /// </summary>
        public UtcTime PduTimeStamp
        {
            get { return (UtcTime)this[PduTimeStampLabel]; }
            private set { this[PduTimeStampLabel] = value; }
        }

        /// <summary>
        /// Call this to add all supported properties. Same properties should be available
        /// all the time, even if no value has been assigned to a property. That's why this
        /// method must be called from both constructors.
        /// </summary>
        private void AddProperties()
        {
            base.AddProperty(ReceivingPhoneNumberLabel, new PhoneNumber());
            base.AddProperty(MessagehLabel, string.Empty);
            base.AddProperty(PduLabel, string.Empty);
            base.AddProperty(SendTimeStampLabel, new UtcTime());
            base.AddProperty(PduTimeStampLabel, new UtcTime());
        }
    }
}
