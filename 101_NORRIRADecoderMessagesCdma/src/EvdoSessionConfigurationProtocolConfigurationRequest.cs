using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region EVDO V2 Present Implementations
    /// <summary>
    /// Message Name: Configuration Request Message
    /// Message ID: 0x6C58
    /// Message Path: Layer 3 Messages;CDMA;1xEV-DO;Session Configuration
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Request Message")]
    [Serializable]
    [Message(MessageIdentity.EvdoSessionConfigurationProtocolConfigurationRequest)]
    [ParentMessage(new byte[] { 18, 80 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
    public class EvdoSessionConfigurationProtocolConfigurationRequest : EvdoSignalingMessage
    {
        private byte m_transactionID;
        private TagINCL_AttributeRecord_ConfigurationRequest m_optionalINCL_AttributeRecord_ConfigurationRequest;
		protected static Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolConfigurationRequest));
		}

		protected static Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EvdoSessionConfigurationProtocolConfigurationRequest(identity, data);
		}
        
        
		protected EvdoSessionConfigurationProtocolConfigurationRequest(
			MessageIdentity identity,
			Frame data)
			: base(identity, data)
		{
		}
		public byte TransactionID
		{
			get
			{
				return m_transactionID;
			}
			internal set
			{
				m_transactionID = value;
			}
		}
        public TagINCL_AttributeRecord_ConfigurationRequest OptionalINCL_AttributeRecord_ConfigurationRequest
        {
            get
            {
                return m_optionalINCL_AttributeRecord_ConfigurationRequest;
            }
            internal set
            {
                    m_optionalINCL_AttributeRecord_ConfigurationRequest = value;
            }
        }

        /// <summary>
        /// Gets the protocol to which this message belongs
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                    return Layer3Protocol.EvdoSessionConfiguration;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                TagINCL_AttributeRecord_ConfigurationRequest content = new TagINCL_AttributeRecord_ConfigurationRequest();
                content.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord_ConfigurationRequest = content;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord_ConfigurationRequest
        {
            private IeSessionConfigurationProtocolAttributeRecord m_attributeRecord;
            public IeSessionConfigurationProtocolAttributeRecord AttributeRecord
            {
                get
                {
                        return m_attributeRecord;
                }
                internal set
                {
                        m_attributeRecord = value;
                }
            }

    		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeSessionConfigurationProtocolAttributeRecord value = new IeSessionConfigurationProtocolAttributeRecord();

                    value.Decode(frame, cursor, context);

                AttributeRecord = value;
            }
        }
    }

    #endregion
}
