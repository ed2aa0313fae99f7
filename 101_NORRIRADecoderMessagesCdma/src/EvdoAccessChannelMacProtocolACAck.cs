/*
 * Describes the EV-DO Access Channel MAC AC Ack signaling message, which has no fields of its own.
 * The attributes register it beneath EvdoSignalingMessage under the byte pair given in
 * ParentMessage. IdentifyMessage and CreateMessage produce instances, and DecodeMessage only
 * passes decoding to the base class.
 */
namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.EvdoAccessChannelMacProtocolACAck), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Access Channel MAC"), ParentMessage(new byte[] { 2, 0 }, typeof(EvdoSignalingMessage)), DisplayName("AC Ack Message"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoAccessChannelMacProtocolACAck : EvdoSignalingMessage
    {
        // Ignores the cursor and context and asks DecodedMessage to create a message of this exact
        // type, so identification reads no message bits here.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAccessChannelMacProtocolACAck));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoAccessChannelMacProtocolACAck(identity, data);
        }

        // Protected, so outside code gets instances through CreateMessage rather than calling new
        // directly.
        protected EvdoAccessChannelMacProtocolACAck(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoAccessChannelMac;
            }
        }

        // Reads nothing after the base decode; the message's whole content is whatever
        // EvdoSignalingMessage decodes.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
