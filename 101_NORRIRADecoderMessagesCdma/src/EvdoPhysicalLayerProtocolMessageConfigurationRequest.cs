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
    [DisplayName("Configuration Request Message")]
    [MessageAttribute(MessageIdentity.Cdma1xEVDO_PhysicalLayerProtocolConfigurationRequest)]
    [MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Physical Layer")]
    [ParentMessageAttribute(new byte[] {0x0, 0x50}, typeof(EvdoSignalingMessage))]
    [Serializable]
    public class EvdoPhysicalLayerProtocolMessageConfigurationRequest : EvdoSignalingMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager
            manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoPhysicalLayerProtocolMessageConfigurationRequest));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity,
            NORRIRA.DataModel.Frame data)
        {
            return new EvdoPhysicalLayerProtocolMessageConfigurationRequest(identity, data);
        }

        protected EvdoPhysicalLayerProtocolMessageConfigurationRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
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
        public class TagINCL_AttributeRecord
        {
            
            IeAttributeRecord attributeRecord;
            
            public IeAttributeRecord AttributeRecord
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
                IeAttributeRecord ieAttributeRecord = new IeAttributeRecord();
                ieAttributeRecord.Decode(frame, cursor, context);
                this.AttributeRecord = ieAttributeRecord;
            }
        }
        
        EvdoPhysicalLayerProtocolMessageConfigurationRequest.TagINCL_AttributeRecord optionalAttributeRecord;
        
        public EvdoPhysicalLayerProtocolMessageConfigurationRequest.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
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
                return Layer3Protocol.EvdoPhysicalLayer;
            }
        }
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                EvdoPhysicalLayerProtocolMessageConfigurationRequest.TagINCL_AttributeRecord taginclAttributeRecord = new EvdoPhysicalLayerProtocolMessageConfigurationRequest.TagINCL_AttributeRecord();
                taginclAttributeRecord.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord = taginclAttributeRecord;
            }
        }
    }
}
