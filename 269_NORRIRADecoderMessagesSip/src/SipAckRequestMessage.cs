using System;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Sip
{
    /// <summary>
    /// Definition of a SIP ACK request message.
    /// </summary>
    [Serializable()]
    [Framework.MessageIdentification.MessageAttribute((MessageIdentity)56578)]
    [ParentMessage(new byte[] { (byte)RelaySequence.Request, (byte)RequestMethod.Ack }, typeof(SipBaseMessage))]
    [DisplayName("SIP ACK Request")]
    public class SipAckRequestMessage : SipRequestMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipAckRequestMessage));
        }

        /// <summary>
        /// Create message is a static function (required by framework) that is called to 
        /// create the object when an identity is found
        /// </summary>
        /// <param name="identity">identity of the message</param>
        /// <param name="frame">frame</param>
        /// <returns>instance of the message type requested by identity</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipAckRequestMessage(identity, frame);
        }

        /// <summary>
        /// Decodes a message from data frame
        /// </summary>
        /// <param name="frame">Frame to decode</param>
        /// <param name="cursor">Cursor to store state while processing multiple messages in a frame</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="frame">Frame this message was decoded from</param>
        protected SipAckRequestMessage(MessageIdentity identity, Frame frame)
                : base(identity, frame)
        { }

    }
}
