using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Response Message")]
    [MessageAttribute(MessageIdentity.Cdma1xEVDO_SessionConfigurationResponse)]
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    [ParentMessageAttribute(new byte[] { 0x12, 0x51 }, typeof(EvdoSignalingMessage))]
    [Serializable]
    public class EvdoSessionConfigurationProtocolConfigurationResponse : EvdoSignalingMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager
            manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolConfigurationResponse));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new EvdoSessionConfigurationProtocolConfigurationResponse(identity, data);
        }

        protected EvdoSessionConfigurationProtocolConfigurationResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        
        byte transactionId;
        
        public byte TransactionID
        {
            get
            {
                return this.transactionId;
            }
            internal set
            {
                this.transactionId = value;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord_ConfigurationResponse
        {
            
            IeSessionConfigurationProtocolAttributeRecord attributeRecord;
            
            public IeSessionConfigurationProtocolAttributeRecord AttributeRecord
            {
                get
                {
                    return this.attributeRecord;
                }
                internal set
                {
                    this.attributeRecord = value;
                }
            }
            
            // Decode TAG-record
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeSessionConfigurationProtocolAttributeRecord config= new IeSessionConfigurationProtocolAttributeRecord();
                config.Decode(frame, cursor, context);
                this.AttributeRecord = config;

            }
        }
        
        EvdoSessionConfigurationProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse optionalAttributeRecord;
        
        public EvdoSessionConfigurationProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get
            {
                return this.optionalAttributeRecord;
            }
            internal set
            {
                this.optionalAttributeRecord = value;
            }
        }
        
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionConfiguration;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                EvdoSessionConfigurationProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse taginclAttributeRecordConfigurationResponse = new EvdoSessionConfigurationProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse();
                taginclAttributeRecordConfigurationResponse.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord_ConfigurationResponse = taginclAttributeRecordConfigurationResponse;
            }
        }
    }
}
