/*
 * Declares the SIP SUBSCRIBE response as a SipResponseMessage subclass with no state or decoding
 * logic of its own. Attributes link it to SipBaseMessage through a byte pair and give it an
 * identity and a display name. Identification and construction go through its static methods, and
 * status-line and header parsing are left to the response base class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Sip
{
    [Serializable]
    [DisplayName("SIP SUBSCRIBE Response")]
    [ParentMessage(new byte[] { 0x0002, 0x0D }, typeof(SipBaseMessage)), Framework.MessageIdentification.MessageAttribute((MessageIdentity)56603)]
    public class SipSubscribeResponseMessage : SipResponseMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipSubscribeResponseMessage)); }

        // Passes identity and frame unchanged to the protected constructor, which forwards them to
        // SipResponseMessage.
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipSubscribeResponseMessage(identity, frame); }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        { base.DecodeMessage(frame, cursor, context); }

        protected SipSubscribeResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }
    }
}
