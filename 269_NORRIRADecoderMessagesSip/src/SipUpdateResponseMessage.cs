/*
 * Declares the SIP UPDATE response as a SipResponseMessage subclass that adds no state or parsing.
 * Attributes tie it to SipBaseMessage through a byte pair and set its identity and display name.
 * Creation goes through the static identify and create methods, and its DecodeMessage override
 * forwards straight to the base, so behaviour matches any other response type.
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
    [DisplayName("SIP UPDATE Response")]
    [ParentMessage(new byte[] { 0x0002, 0x0E }, typeof(SipBaseMessage)), Framework.MessageIdentification.MessageAttribute((MessageIdentity)56605)]
    public class SipUpdateResponseMessage : SipResponseMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipUpdateResponseMessage)); }

        // Creates the instance through the protected constructor, which passes identity and frame
        // unchanged to SipResponseMessage.
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipUpdateResponseMessage(identity, frame); }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        { base.DecodeMessage(frame, cursor, context); }

        protected SipUpdateResponseMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }
    }
}
