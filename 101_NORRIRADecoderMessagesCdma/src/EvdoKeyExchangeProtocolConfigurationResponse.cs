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
    [ParentMessage(new byte[] { 5, 81 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.DecodedEvdoKeyExchangeProtocolConfigurationResponse)]
    [MessagePath(@"Layer 3 Messages;CDMA;1xEV-DO;Key Exchange")]
    [DisplayName("Configuration Response Message")]
    public class EvdoKeyExchangeProtocolConfigurationResponse : EvdoSignalingMessage
    {
        private byte mTransactionID;
        private EvdoKeyExchangeProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse mOptionalINCL_AttributeRecord_ConfigurationResponse;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoKeyExchangeProtocolConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoKeyExchangeProtocolConfigurationResponse(identity, data);
        }
        
        protected EvdoKeyExchangeProtocolConfigurationResponse(MessageIdentity identity, Frame data) : 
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
        
        public EvdoKeyExchangeProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get
            {
                return this.mOptionalINCL_AttributeRecord_ConfigurationResponse;
            }
            internal set
            {
                this.mOptionalINCL_AttributeRecord_ConfigurationResponse = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoKeyExchange;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((cursor.BitsLeft > 0))
            {
                EvdoKeyExchangeProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse objTagINCL_AttributeRecord_ConfigurationResponse = new EvdoKeyExchangeProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse();
                objTagINCL_AttributeRecord_ConfigurationResponse.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord_ConfigurationResponse = objTagINCL_AttributeRecord_ConfigurationResponse;
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord_ConfigurationResponse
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
