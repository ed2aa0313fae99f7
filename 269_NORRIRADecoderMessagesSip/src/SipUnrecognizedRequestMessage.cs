/*
 * Declares a SIP request type for requests that match no more specific class, built on
 * SipRequestMessage with nothing added. Its attributes place it under SipBaseMessage with a byte
 * pair, a message identity and a display name. Static identify and create methods produce
 * instances, and the DecodeMessage override only passes through to the base request decoder.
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
    [DisplayName("SIP Request")]
    [ParentMessage(new byte[] { 0x0001, 0x0000 }, typeof(SipBaseMessage)), Framework.MessageIdentification.MessageAttribute((MessageIdentity)56576)]
    public class SipUnrecognizedRequestMessage : SipRequestMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipUnrecognizedRequestMessage)); }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipUnrecognizedRequestMessage(identity, frame); }

        // Does nothing before or after the base call, so all request-line and header parsing for
        // this type lives in SipRequestMessage.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        { base.DecodeMessage(frame, cursor, context); }

        protected SipUnrecognizedRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }
    }
}
