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
    [Message(MessageIdentity.ConnectedStateProtocolConfigurationRequest), DisplayName("Configuration Request Message"), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Connected State"), ParentMessage(new byte[]
    {
        13,
        80
    }, typeof(EvdoSignalingMessage))]
    public class EvdoConnectedStateProtocolConfigurationRequest : EvdoSignalingMessage
    {
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagINCL_AttributeRecord_ConfigurationRequest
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

        private EvdoConnectedStateProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest optionalINCL_AttributeRecord_ConfigurationRequest_;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoConnectedStateProtocolConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoConnectedStateProtocolConfigurationRequest(identity, data);
        }

        protected EvdoConnectedStateProtocolConfigurationRequest(MessageIdentity identity, Frame data) : base(identity, data)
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

        public EvdoConnectedStateProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
        {
            get
            {
                return optionalINCL_AttributeRecord_ConfigurationRequest_;
            }
            internal set
            {
                optionalINCL_AttributeRecord_ConfigurationRequest_ = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoConnectedState;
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
                EvdoConnectedStateProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest localINCL_AttributeRecord_ConfigurationRequest = new EvdoConnectedStateProtocolConfigurationRequest.TagINCL_AttributeRecord_ConfigurationRequest();
                localINCL_AttributeRecord_ConfigurationRequest.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord_ConfigurationRequest = localINCL_AttributeRecord_ConfigurationRequest;
            }
        }

        #endregion
    }
}
