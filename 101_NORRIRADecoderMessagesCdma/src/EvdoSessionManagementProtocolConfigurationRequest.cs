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
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Management")]
    [DisplayName("Configuration Request Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] {
            16,
            80}, typeof(EvdoSignalingMessage))]
    [MessageAttribute((MessageIdentity)27715)]
    public class EvdoSessionManagementProtocolConfigurationRequest : EvdoSignalingMessage
    {

        private byte m_transactionID;

        private TagINCL_AttributeRecord_ConfigurationRequest m_optionalINCL_AttributeRecord_ConfigurationRequest;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionManagementProtocolConfigurationRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoSessionManagementProtocolConfigurationRequest(identity, data);
        }

        protected EvdoSessionManagementProtocolConfigurationRequest(MessageIdentity identity, Frame data) :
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

        public EvdoSessionManagementProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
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
                return Layer3Protocol.EvdoSessionManagement;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = (frame.Data.ToByteBigEndian(cursor));
            if ((cursor.BitsLeft > 0))
            {
                TagINCL_AttributeRecord_ConfigurationRequest INCL_AttributeRecord_ConfigurationRequestObj = new TagINCL_AttributeRecord_ConfigurationRequest();
                INCL_AttributeRecord_ConfigurationRequestObj.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord_ConfigurationRequest = INCL_AttributeRecord_ConfigurationRequestObj;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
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
