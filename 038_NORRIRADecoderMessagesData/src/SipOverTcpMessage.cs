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
    [Message(MessageIdentity.SipOverTcpMessage)]
    [DisplayName("SIP Message")]
    [ParentMessage(18, typeof(TcpMessage))]
    public class SipOverTcpMessage : TcpMessage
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
            // This runs before the SIP context is built, so the relayed identification below
            // searches from SipBaseMessage rather than the TCP hierarchy.
            originalContext.SetActiveRelayedDecoderRootType(typeof(SipBaseMessage));

            // This mirrors the UDP variant, except that the message carried by the context is a
            // SipOverTcpMessage created under the same Sip identity.
            SipMessageIdentificationContext context = new SipMessageIdentificationContext(originalContext, CreateMessage(NORRIRA.IdentityRepository.MessageIdentity.Sip, frame));
            // The payload start is taken as a bit position from the cursor before relayed
            // identification advances it.
            context.PayloadStart = cursor.BitPosition;
            NORRIRA.DataModel.Message message =  SipBaseMessage.RelayedIdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context);
            // When nothing in the SIP hierarchy matches, identification still yields a message for
            // the TCP segment.
            if (message == null)
            {
                // The fallback type is SipOverTcpMessage, not SipMessage, so the result stays
                // attached under its TcpMessage parent.
                message = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipOverTcpMessage));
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
            return new SipOverTcpMessage(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SipOverTcpMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected SipOverTcpMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
