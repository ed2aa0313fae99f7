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
    [ParentMessage(new byte[] { 8, 81 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.DecodedEvdoSecurityProtocolConfigurationResponse)]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Security")]
    [DisplayName("Configuration Response Message")]
    public class EvdoSecurityProtocolConfigurationResponse : EvdoSignalingMessage
    {
        private byte mTransactionID;
        private EvdoSecurityProtocolConfigurationResponse.TagINCL_AttributeRecord mOptionalINCL_AttributeRecord;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSecurityProtocolConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoSecurityProtocolConfigurationResponse(identity, data);
        }
        
        protected EvdoSecurityProtocolConfigurationResponse(MessageIdentity identity, Frame data) : 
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
        
        public EvdoSecurityProtocolConfigurationResponse.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get
            {
                return this.mOptionalINCL_AttributeRecord;
            }
            internal set
            {
                this.mOptionalINCL_AttributeRecord = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSecurity;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((cursor.BitsLeft > 0))
            {
                EvdoSecurityProtocolConfigurationResponse.TagINCL_AttributeRecord objTagINCL_AttributeRecord = new EvdoSecurityProtocolConfigurationResponse.TagINCL_AttributeRecord();
                objTagINCL_AttributeRecord.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord = objTagINCL_AttributeRecord;
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord
        {
            private IeAttributeRecord mAttributeRecord;
    
            public IeAttributeRecord AttributeRecord
            {
                get
                {
                    return this.mAttributeRecord;
                }
                internal set
                {
                    this.mAttributeRecord = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAttributeRecord objIeAttributeRecord = new IeAttributeRecord();
                objIeAttributeRecord.Decode(frame, cursor, context);
                this.AttributeRecord = objIeAttributeRecord;
            }
        }
    }
}
