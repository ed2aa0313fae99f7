/*
 * Declares the generic SIP message type, which derives straight from SipBaseMessage rather than
 * from the request or response classes. It has no DecodeMessage override, so whatever decoding
 * SipBaseMessage performs is all this type gets. Like its siblings, it exposes static identify and
 * create methods and links to SipBaseMessage through its ParentMessage attribute.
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
    [Serializable, DisplayName("SIP Message"), ParentMessage(new byte[] { 0x0000, 0x0000 }, typeof(SipBaseMessage)), Framework.MessageIdentification.MessageAttribute((MessageIdentity)55040)]
    public class SipUnrecognizedMessage : SipBaseMessage
    {
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameters not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        { return DecodedMessage.InternalCreateMessage(manager, frame, typeof(SipUnrecognizedMessage)); }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        { return new SipUnrecognizedMessage(identity, frame); }

        protected SipUnrecognizedMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }
    }
}
