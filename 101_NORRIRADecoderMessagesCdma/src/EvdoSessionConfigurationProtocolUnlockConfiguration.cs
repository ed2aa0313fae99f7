/*
 * Decodes the EV-DO Session Configuration UnLock Configuration message. Its only field of its own
 * is a one-byte transaction ID, read right after the base EvdoSignalingMessage fields.
 * CreateMessage builds it through the protected constructor, and IdentifyMessage returns this type
 * without reading message bits.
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

    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration"), Message(MessageIdentity.EvdoSessionConfigurationProtocolUnlockConfiguration), ParentMessage(new byte[] { 0x12, 0x05 }, typeof(EvdoSignalingMessage)), DisplayName("UnLock Configuration Message"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoSessionConfigurationProtocolUnlockConfiguration : EvdoSignalingMessage
    {
        // Set only through the internal setter, which DecodeMessage uses; it keeps its default 0
        // if decoding never reaches that read.
        private byte _transactionid;

        // Static and protected; it hands this type to DecodedMessage.InternalCreateMessage and
        // leaves the cursor and context unused.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolUnlockConfiguration));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoSessionConfigurationProtocolUnlockConfiguration(identity, data);
        }

        protected EvdoSessionConfigurationProtocolUnlockConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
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
                return Layer3Protocol.EvdoSessionConfiguration;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode runs first so the transaction ID read starts after the parent's
            // fields on the shared cursor. Bits after the transaction ID are not read here.
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
