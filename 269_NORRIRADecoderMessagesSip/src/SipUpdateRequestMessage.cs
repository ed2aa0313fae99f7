/*
 * Declares the SIP UPDATE request as a SipRequestMessage subclass with no fields or decoding of
 * its own. Attributes attach it to SipBaseMessage under a byte pair and give it a message identity
 * and display name. Its static methods identify and construct instances, and its DecodeMessage
 * override only calls the base request decoder, so any parsing change belongs in
 * SipRequestMessage.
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
    [ParentMessage(new byte[] { 0x1, 0x0E }, typeof(SipBaseMessage))]
    [DisplayName("SIP UPDATE Request"), Framework.MessageIdentification.MessageAttribute((MessageIdentity)56604)]
    public class SipUpdateRequestMessage : SipRequestMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipUpdateRequestMessage)); }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipUpdateRequestMessage(identity, frame); }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        { base.DecodeMessage(frame, cursor, context); }

        protected SipUpdateRequestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }
    }
}
