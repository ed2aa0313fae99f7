using System;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the sent Sms Message, its destination phone number, its corresponding PDU,
    /// and time stamps of when it was sent and when it was processed by the measurement terminal.
    /// </summary>
    public class SmsSendSessionResult : SessionResult
    {
        private const string ReceivingPhoneNumberLabel = "ReceivingPhoneNumber";
        private const string MessagehLabel = "Message";
        private const string PduLabel = "PDU";
        private const string SendTimeStampLabel = "SendTimeStamp";
        private const string PduTimeStampLabel = "PDUTimeStamp";

        /// <summary>
        /// Initializes a new instance of the <see cref="SmsSendSessionResult"/> class.
        /// </summary>
        /// <param name="receiver">The receiving phone number.</param>
        /// <param name="message">The sent message.</param>
        /// <param name="pdu">The sent Protocol Description Unit</param>
        /// <param name="sendTimeStamp">The time when the sent processed ended.</param>
        /// <param name="pduTimeStamp">The meaurement terminals time the PDU was registered.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="receiver"/> is <c>null</c>.</exception>
        public SmsSendSessionResult(PhoneNumber receiver, string message, string pdu, UtcTime sendTimeStamp, UtcTime pduTimeStamp)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException("Services.SmsSendSessionResult.ReceiverParameter");
            }
            Receiver = receiver;
            Message = message ?? string.Empty;
            Pdu = pdu ?? string.Empty;
            SendTimeStamp = sendTimeStamp;
            PduTimeStamp = pduTimeStamp;
        }

        /// <summary>
        /// Gets the receiving address.
        /// </summary>
        public PhoneNumber Receiver 
        {
            get { return (PhoneNumber)this[ReceivingPhoneNumberLabel]; }
            private set { this[ReceivingPhoneNumberLabel] = value;  } 
        }

        /// <summary>
        /// Gets the sent message.
        /// </summary>
        public string Message 
        { 
            get { return (string)this[MessagehLabel]; }
            private set { this[MessagehLabel] = value;  } 
        }

        /// <summary>
        /// Gets the sent Protocol Description Unit.
        /// </summary>
        public string Pdu
        {
            get { return (string)this[PduLabel]; }
            private set { this[PduLabel] = value; }
        }

        /// <summary>
        /// Gets the time when the send process ended.
        /// </summary>
        public UtcTime SendTimeStamp 
        { 
            get { return (UtcTime)this[SendTimeStampLabel]; } 
            private set { this[SendTimeStampLabel] = value; } 
        }


        /// <summary>
        /// Gets the PDU timestamp.
        /// </summary>
        public UtcTime PduTimeStamp { 
            get { return (UtcTime)this[PduTimeStampLabel]; }
            private set { this[PduTimeStampLabel] = value; }
        }
    }
}
