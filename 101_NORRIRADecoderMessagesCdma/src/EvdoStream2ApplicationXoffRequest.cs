/*
 * Describes the EV-DO Stream2 Xoff Request message, which has no fields of its own. It is
 * registered under EvdoSignalingMessage with the byte pair in ParentMessage. IdentifyMessage and
 * CreateMessage produce the instance, and DecodeMessage only delegates to the base class.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2"), Message(MessageIdentity.EvdoStream2ApplicationXoffRequest), ParentMessage(new byte[] { 0x16, 0x09 }, typeof(EvdoSignalingMessage)), DisplayName("Xoff Request Message"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream2ApplicationXoffRequest : EvdoSignalingMessage
    {
        // Leaves the cursor and context unused and creates a message of exactly this type.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2ApplicationXoffRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream2ApplicationXoffRequest(identity, data);
        }

        // Protected constructor, reached through CreateMessage.
        protected EvdoStream2ApplicationXoffRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream2;
            }
        }

        // Adds no reads of its own, so the decoded message holds only what the base class fills
        // in.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
