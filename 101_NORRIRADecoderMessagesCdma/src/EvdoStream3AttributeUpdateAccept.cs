/*
 * Decodes the EV-DO Stream3 Attribute Update Accept message. Its only own field is a transaction
 * ID byte read after the base EvdoSignalingMessage fields. IdentifyMessage returns this type
 * without touching the cursor, CreateMessage uses the protected constructor, and DecodeMessage
 * reads the parent's fields before the byte.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream3"), Message(MessageIdentity.EvdoStream3AttributeUpdateAccept), ParentMessage(new byte[] { 0x17, 0x53 }, typeof(EvdoSignalingMessage)), DisplayName("Attribute Update Accept"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream3AttributeUpdateAccept : EvdoSignalingMessage
    {
        // Written only during DecodeMessage through the internal setter, so outside code sees it
        // as read-only.
        private byte _transactionid;

        // The created message's type is fixed here; neither the cursor nor the context affects it.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3AttributeUpdateAccept));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream3AttributeUpdateAccept(identity, data);
        }

        protected EvdoStream3AttributeUpdateAccept(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this._transactionid;
            }
            internal set
            {
                this._transactionid = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream3;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Base decode first, so the single byte read below starts right after the parent's
            // fields. Nothing past that byte is read by this class.
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
