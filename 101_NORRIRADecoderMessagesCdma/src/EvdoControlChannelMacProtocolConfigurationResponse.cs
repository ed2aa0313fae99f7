/*
 * Decodes the EV-DO Control Channel MAC Configuration Response. After the base
 * EvdoSignalingMessage fields it reads a one-byte transaction ID and then, only if bits remain,
 * one attribute record. The nested TagINCL_AttributeRecord wraps that record so the message can
 * expose it as one optional property that stays null when absent. Instances come from the
 * protected constructor through CreateMessage, and IdentifyMessage maps a match straight to this
 * type.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Control Channel MAC"), Message(MessageIdentity.EvdoControlChannelMacProtocolConfigurationResponse), ParentMessage(new byte[] { 0x01, 0x51 }, typeof(EvdoSignalingMessage)), DisplayName("Configuration Response Message"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoControlChannelMacProtocolConfigurationResponse : EvdoSignalingMessage
    {
        private byte _transactionid;
        // Null unless DecodeMessage found bits left after the transaction ID, so readers must
        // check for null before using it.
        private TagINCL_AttributeRecord _OptionalINCL_AttributeRecord1;

        // Reads nothing from the cursor; it only names this type to
        // DecodedMessage.InternalCreateMessage.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoControlChannelMacProtocolConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoControlChannelMacProtocolConfigurationResponse(identity, data);
        }

        protected EvdoControlChannelMacProtocolConfigurationResponse(MessageIdentity identity, Frame data) : base(identity, data)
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

        public EvdoControlChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get
            {
                return this._OptionalINCL_AttributeRecord1;
            }
            internal set
            {
                this._OptionalINCL_AttributeRecord1 = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoControlChannelMac;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The parent's fields are decoded first on the shared cursor, so the transaction ID
            // read below starts where they end. Reordering these calls would shift every field.
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Whether the record is present is judged only from leftover bits. If the frame ends
            // right after the transaction ID, BitsLeft is 0 and no record is built. Any positive
            // count, even one bit, starts a full record decode.
            if (cursor.BitsLeft > 0)
            {
                EvdoControlChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord record = new EvdoControlChannelMacProtocolConfigurationResponse.TagINCL_AttributeRecord();
                record.Decode(frame, cursor, context);
                // Assigned only after Decode returns, so an exception during record decoding
                // leaves the property null.
                this.OptionalINCL_AttributeRecord = record;
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord
        {
            private IeAttributeRecord _AttributeRecord1;

            public IeAttributeRecord AttributeRecord
            {
                get
                {
                    return this._AttributeRecord1;
                }
                internal set
                {
                    this._AttributeRecord1 = value;
                }
            }

            /// <summary>
            /// Builds a new IeAttributeRecord, lets it read from the same cursor, then stores it.
            /// The cursor ends wherever the record's own decode leaves it.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAttributeRecord record = new IeAttributeRecord();
                record.Decode(frame, cursor, context);
                this.AttributeRecord = record;
            }
        }
    }
}
