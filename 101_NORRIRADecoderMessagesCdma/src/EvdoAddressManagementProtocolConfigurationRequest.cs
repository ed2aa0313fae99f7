namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Configuration;
    using System.ComponentModel;
using System.CodeDom.Compiler;

    
    [Serializable()]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            ((byte)(17)),
            ((byte)(80))}, typeof(EvdoSignalingMessage))]
    [Message(((NORRIRA.IdentityRepository.MessageIdentity)(27722)))]
    [DisplayName("Configuration Request Message")]
    public class EvdoAddressManagementProtocolConfigurationRequest : EvdoSignalingMessage
    {
        
        private byte m_transactionID;
        
        private TagINCL_AttributeRecord_ConfigurationRequest m_optionalINCL_AttributeRecord_ConfigurationRequest;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolConfigurationRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new EvdoAddressManagementProtocolConfigurationRequest(identity, data);
        }
        
        protected EvdoAddressManagementProtocolConfigurationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public byte TransactionID
        {
            get
            {
                return this.m_transactionID;
            }
            internal set
            {
                this.m_transactionID = value;
            }
        }

        public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
        {
            get
            {
                return this.m_optionalINCL_AttributeRecord_ConfigurationRequest;
            }
            internal set
            {
                this.m_optionalINCL_AttributeRecord_ConfigurationRequest = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoAddressManagement;
            }
        }

      protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
          base.DecodeMessage(frame, cursor, context);
          TransactionID = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          if (cursor.BitsLeft > 0)
          {
              TagINCL_AttributeRecord_ConfigurationRequest attributeRecord = new TagINCL_AttributeRecord_ConfigurationRequest();
              attributeRecord.Decode(frame, cursor, context);
              OptionalINCL_AttributeRecord_ConfigurationRequest = attributeRecord;
          }
      }

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagINCL_AttributeRecord_ConfigurationRequest
        {
            private IeAttributeRecord m_attributeRecord;

            public IeAttributeRecord AttributeRecord
            {
                get
                {
                    return this.m_attributeRecord;
                }
                internal set
                {
                    this.m_attributeRecord = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
              IeAttributeRecord attributeRecord = new IeAttributeRecord();
              attributeRecord.Decode(frame, cursor, context);
              AttributeRecord = attributeRecord;
            }
        }
    }
}
