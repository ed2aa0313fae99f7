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

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 18, 3 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.DecodedEvdoSessionConfigurationProtocolLockConfiguration)]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    [DisplayName("Lock Configuration Message")]
    public class EvdoSessionConfigurationProtocolLockConfiguration : EvdoSignalingMessage
    {
        private byte mTransactionID;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolLockConfiguration));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoSessionConfigurationProtocolLockConfiguration(identity, data);
        }
        
        protected EvdoSessionConfigurationProtocolLockConfiguration(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public byte TransactionID
        {
            get
            {
                return this.mTransactionID;
            }
            internal set
            {
                this.mTransactionID = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionConfiguration;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
