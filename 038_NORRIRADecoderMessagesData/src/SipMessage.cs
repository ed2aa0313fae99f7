using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// This message represents an Sip blob.
    /// </summary>
    [Serializable]
    [DisplayName("SIP Message")]
    [Message(MessageIdentity.Sip)]
    [ParentMessage(18, typeof(UdpMessage))]
    public partial class SipMessage : UdpMessage
    {
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The context.</param>
        /// <returns>
        /// The created message.
        /// </returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The root type is set on the original context before the SIP context wraps it. This
            // lets the relayed lookup below start from SipBaseMessage.
            originalContext.SetActiveRelayedDecoderRootType(typeof(SipBaseMessage));

            // A new SipMessage is created up front and carried by the context for the relayed
            // identification inside the UDP payload.
            SipMessageIdentificationContext context = new SipMessageIdentificationContext(originalContext, CreateMessage(NORRIRA.IdentityRepository.MessageIdentity.Sip, frame));
            // This records the bit position where the SIP payload starts, taken from the cursor
            // before the relayed decoder moves it.
            context.PayloadStart = cursor.BitPosition;
            DataModel.Message message = SipBaseMessage.RelayedIdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context);
            // Null means no specific SIP message matched the payload. The fallback still returns a
            // plain SipMessage for the packet.
            if (message == null)
            {
                message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipMessage));
            }

            return message;
        }

        /// <summary>
        /// Create an instance of the message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="data">Frame received by the decoder</param>
        /// <returns>Instance of the message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new SipMessage(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SipMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected SipMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
