/*
 * Declares a SIP response type for responses that match no more specific class, built on
 * SipResponseMessage with no members of its own. Its attributes link it to SipBaseMessage under a
 * byte pair and assign an identity and a display name. Instances come from the static identify and
 * create methods, and decoding is fully delegated to the base response class.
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
    [DisplayName("SIP Response")]
    [ParentMessage(new byte[] { 0x0002, 0x0000 }, typeof(SipBaseMessage)), Framework.MessageIdentification.MessageAttribute((MessageIdentity)56577)]
    public class SipUnrecognizedResponseMessage : SipResponseMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipUnrecognizedResponseMessage)); }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipUnrecognizedResponseMessage(identity, frame); }

        // A pure pass-through: status-line and header fields are filled in by SipResponseMessage,
        // not here.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        { base.DecodeMessage(frame, cursor, context); }

        protected SipUnrecognizedResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }
    }
}
