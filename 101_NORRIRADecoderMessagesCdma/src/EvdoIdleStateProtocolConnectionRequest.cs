/*
 * Decodes the EV-DO Idle State Connection Request. After the base fields it reads an 8-bit
 * transaction ID, then two 4-bit fields, request reason and reserved, in that order from one
 * shared cursor. The class is built through CreateMessage and the protected constructor, and
 * IdentifyMessage maps a match directly to this type.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Idle State"), Message(MessageIdentity.EvdoIdleStateProtocolConnectionRequest), ParentMessage(new byte[] { 12, 1 }, typeof(EvdoSignalingMessage)), DisplayName("Connection Request Message"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoIdleStateProtocolConnectionRequest : EvdoSignalingMessage
    {
        private byte _transactionid;
        // Filled from a 4-bit field, so the value ranges from 0 to 15 even though it is stored in
        // a byte.
        private byte _requestreason;
        private byte _reserved1;

        // Ignores the cursor and context; the type alone decides which message is created.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoIdleStateProtocolConnectionRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoIdleStateProtocolConnectionRequest(identity, data);
        }

        protected EvdoIdleStateProtocolConnectionRequest(MessageIdentity identity, Frame data) : base(identity, data)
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

        public byte RequestReason
        {
            get
            {
                return this._requestreason;
            }
            internal set
            {
                this._requestreason = value;
            }
        }

        public byte Reserved
        {
            get
            {
                return this._reserved1;
            }
            internal set
            {
                this._reserved1 = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoIdleState;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // These three reads must stay in this order. They take 8 + 4 + 4 = 16 bits after the
            // base fields, and swapping any two would give each property the wrong bits.
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Reads a 4-bit value from 0 to 15, so the cast to byte keeps the whole value.
            this.RequestReason = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // Reading this field moves the cursor past these bits; the value is stored exactly as
            // read.
            this.Reserved = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
