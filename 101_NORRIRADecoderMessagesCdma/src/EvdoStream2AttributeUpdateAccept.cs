/*
 * Decodes the EV-DO Stream2 Attribute Update Accept message. It adds a single transaction ID byte
 * after the base EvdoSignalingMessage fields. CreateMessage wraps the protected constructor,
 * IdentifyMessage maps to this type without reading bits, and DecodeMessage runs the parent decode
 * before the byte read.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream2"), Message(MessageIdentity.EvdoStream2AttributeUpdateAccept), ParentMessage(new byte[] { 0x16, 0x53 }, typeof(EvdoSignalingMessage)), DisplayName("Attribute Update Accept"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream2AttributeUpdateAccept : EvdoSignalingMessage
    {
        // Stays 0 until DecodeMessage stores the byte through the internal setter.
        private byte _transactionid;

        // Creates a message of this type; the cursor and context passed in are not consulted.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream2AttributeUpdateAccept));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream2AttributeUpdateAccept(identity, data);
        }

        protected EvdoStream2AttributeUpdateAccept(MessageIdentity identity, Frame data) : base(identity, data)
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
                return Layer3Protocol.EvdoStream2;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The parent's fields must be read first on the shared cursor; reading the transaction
            // ID earlier would take it from the parent's bits instead.
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
