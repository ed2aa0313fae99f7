using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{

    [Serializable()]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Physical Layer")]
    [DisplayName("Configuration Response Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
            0,
            81}, typeof(EvdoSignalingMessage))]
    [MessageAttribute((MessageIdentity)27649)]
    public class EvdoPhysicalLayerProtocolMessageConfigurationResponse : EvdoSignalingMessage
    {

        private byte m_transactionID;

        private TagINCL_AttributeRecord m_optionalINCL_AttributeRecord;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoPhysicalLayerProtocolMessageConfigurationResponse));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoPhysicalLayerProtocolMessageConfigurationResponse(identity, data);
        }

        protected EvdoPhysicalLayerProtocolMessageConfigurationResponse(MessageIdentity identity, Frame data) :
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
                if ((value >= 0))
                {
                    this.m_transactionID = value;
                }
            }
        }

        public EvdoPhysicalLayerProtocolMessageConfigurationResponse.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get
            {
                return this.m_optionalINCL_AttributeRecord;
            }
            internal set
            {
                this.m_optionalINCL_AttributeRecord = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoPhysicalLayer;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = (frame.Data.ToByteBigEndian(cursor));
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_AttributeRecord INCL_AttributeRecord = new TagINCL_AttributeRecord();
                INCL_AttributeRecord.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord = INCL_AttributeRecord;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord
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

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAttributeRecord attributeRecordObj;
                attributeRecordObj = new IeAttributeRecord();
                attributeRecordObj.Decode(frame, cursor, context);
                this.AttributeRecord = attributeRecordObj;
            }
        }
    }
}
