/*
 * Decodes the EV-DO Stream1 Attribute Update Accept message. It adds one transaction ID byte to
 * the base EvdoSignalingMessage fields. IdentifyMessage names this type without inspecting bits,
 * CreateMessage calls the protected constructor, and DecodeMessage reads the parent's fields and
 * then the byte.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1"), Message(MessageIdentity.EvdoStream1AttributeUpdateAccept), ParentMessage(new byte[] { 0x15, 0x53 }, typeof(EvdoSignalingMessage)), DisplayName("Attribute Update Accept"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream1AttributeUpdateAccept : EvdoSignalingMessage
    {
        // Holds the byte read by DecodeMessage; external code can only read it, because the setter
        // is internal.
        private byte _transactionid;

        // Identification depends on the type passed here, not on any cursor or context content.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1AttributeUpdateAccept));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream1AttributeUpdateAccept(identity, data);
        }

        protected EvdoStream1AttributeUpdateAccept(MessageIdentity identity, Frame data) : base(identity, data)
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
                return Layer3Protocol.EvdoStream1;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Order matters: the parent's reads must advance the shared cursor before the
            // transaction ID is taken, or the ID would come from the parent's bits.
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
