/*
 * Declares the SIP SUBSCRIBE request as a SipRequestMessage subclass that carries no fields or
 * parsing of its own. Its attributes attach it to SipBaseMessage under a byte pair and assign a
 * message identity and display name. The two static methods identify and build instances, and all
 * decoding is handed to the base class.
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
    [ParentMessage(new byte[] { 0x1, 0x0D }, typeof(SipBaseMessage))]
    [DisplayName("SIP SUBSCRIBE Request"), Framework.MessageIdentification.MessageAttribute((MessageIdentity)56602)]
    public class SipSubscribeRequestMessage : SipRequestMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipSubscribeRequestMessage)); }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipSubscribeRequestMessage(identity, frame); }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        { base.DecodeMessage(frame, cursor, context); }

        protected SipSubscribeRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }
    }
}
