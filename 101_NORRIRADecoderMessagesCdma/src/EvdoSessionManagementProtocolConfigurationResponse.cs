using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [Message(MessageIdentity.SessionManagementProtocolConfigurationResponse), DisplayName("Configuration Response Message"), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Management"), ParentMessage(new byte[]
    {
        16,
        81
    }, typeof(EvdoSignalingMessage))]
    public class EvdoSessionManagementProtocolConfigurationResponse : EvdoSignalingMessage
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagINCL_AttributeRecord_ConfigurationResponse
        {
            public IeAttributeRecord AttributeRecord
            {
                get;

                internal set;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAttributeRecord attributeRecord_ = new IeAttributeRecord();
                attributeRecord_.Decode(frame, cursor, context);
                AttributeRecord = attributeRecord_;
            }
        }
        private byte transactionID_;

        private EvdoSessionManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse optionalINCL_AttributeRecord_ConfigurationResponse_;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionManagementProtocolConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoSessionManagementProtocolConfigurationResponse(identity, data);
        }

        protected EvdoSessionManagementProtocolConfigurationResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Fields

        #endregion

        #region Properties

        public byte TransactionID
        {
            get
            {
                return transactionID_;
            }
            internal set
            {
                transactionID_ = value;
            }
        }

        public EvdoSessionManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get
            {
                return optionalINCL_AttributeRecord_ConfigurationResponse_;
            }
            internal set
            {
                optionalINCL_AttributeRecord_ConfigurationResponse_ = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionManagement;
            }
        }

        #endregion

        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                EvdoSessionManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse localINCL_AttributeRecord_ConfigurationResponse = new EvdoSessionManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse();
                localINCL_AttributeRecord_ConfigurationResponse.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord_ConfigurationResponse = localINCL_AttributeRecord_ConfigurationResponse;
            }
        }

        #endregion
    }
}
