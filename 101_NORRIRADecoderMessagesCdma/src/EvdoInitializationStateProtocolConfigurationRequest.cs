using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using GeneratedCodeAttribute = System.CodeDom.Compiler.GeneratedCodeAttribute;

namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Initialization State")]
    [DisplayName("Configuration Request Message")]
    [ParentMessage(new byte[] { 0x0B, 0x50 }, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.CONFIGURATIONREQUEST)]
    public class EvdoInitializationStateProtocolConfigurationRequest : EvdoSignalingMessage
    {
        #region Private Members

        private byte m_transactionID;
        private TagINCL_AttributeRecord_ConfigurationRequest m_attributeRecordTag;

        #endregion

        #region Message Decoding Methods

        [ExcludeFromCodeCoverage]
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( EvdoInitializationStateProtocolConfigurationRequest ) );
        }

        [ExcludeFromCodeCoverage]
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods" )]
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoInitializationStateProtocolConfigurationRequest( identity, data );
        }

        #endregion

        protected EvdoInitializationStateProtocolConfigurationRequest(MessageIdentity identity, Frame data)
            : base( identity, data )
        {
            return;
        }
        #region Public Properties

        public byte TransactionID
        {
            get { return m_transactionID; }
            internal set { m_transactionID = value; }
        }

        public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
        {
            get { return m_attributeRecordTag; }
            internal set { m_attributeRecordTag = value; }
        }

        [ExcludeFromCodeCoverage]
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoInitializationState; }
        }

        #endregion

        #region DecodeMessageImplementation

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage( frame, cursor, context );

            TransactionID = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            if (cursor.BitsLeft > 0)
            {
                TagINCL_AttributeRecord_ConfigurationRequest tag = new TagINCL_AttributeRecord_ConfigurationRequest();
                tag.Decode( frame, cursor, context );
                OptionalINCL_AttributeRecord_ConfigurationRequest = tag;
            }
        }

        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord_ConfigurationRequest
        {
            #region Private Members

            private IeAttributeRecord m_attributeRecord;

            #endregion

            #region Public Properties

            public IeAttributeRecord AttributeRecord
            {
                get { return m_attributeRecord; }
                internal set { m_attributeRecord = value; }
            }

            #endregion

            #region DecodeMessageImplementation

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAttributeRecord attributeRecord = new IeAttributeRecord();
                attributeRecord.Decode( frame, cursor, context );
                AttributeRecord = attributeRecord;
            }

            #endregion
        }
    }

}
