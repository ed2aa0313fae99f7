using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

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
            get { return (PhoneNumber)this[GeneralSmsPropertyKey.Receiver]; }
            private set { this[GeneralSmsPropertyKey.Receiver] = value; }
        }

        /// <summary>
        /// The Sms message menu item.
        /// </summary>
        public string Message
        {
            get { return (string)this[GeneralSmsPropertyKey.Message]; }
            private set { this[GeneralSmsPropertyKey.Message] = value; }
        }

        /// <summary>
        /// internal
        /// </summary>
        public string Pdu
        {
            get { return (string)this[GeneralSmsPropertyKey.Pdu]; }
            private set { this[GeneralSmsPropertyKey.Pdu] = value; }
        }

        /// <summary>
        /// Time for Sms message send.
        /// </summary>
        public UtcTime SendTimeStamp
        {
            get { return (UtcTime)this[GeneralSmsPropertyKey.SendTimeStamp]; }
            private set { this[GeneralSmsPropertyKey.SendTimeStamp] = value; }
        }

        /// <summary>
        /// internal
        /// </summary>
        public UtcTime PduTimeStamp
        {
            get { return (UtcTime)this[GeneralSmsPropertyKey.PduTimeStamp]; }
            private set { this[GeneralSmsPropertyKey.PduTimeStamp] = value; }
        }

        /// <summary>
        /// Call this to add all supported properties. Same properties should be available
        /// all the time, even if no value has been assigned to a property. That's why this
        /// method must be called from both constructors.
        /// </summary>
        private void AddProperties()
        {
            base.AddProperty(GeneralSmsPropertyKey.Receiver, new PhoneNumber());
            base.AddProperty(GeneralSmsPropertyKey.Message, string.Empty);
            base.AddProperty(GeneralSmsPropertyKey.Pdu, string.Empty);
            base.AddProperty(GeneralSmsPropertyKey.SendTimeStamp, new UtcTime());
            base.AddProperty(GeneralSmsPropertyKey.PduTimeStamp, new UtcTime());
        }
    }
}
