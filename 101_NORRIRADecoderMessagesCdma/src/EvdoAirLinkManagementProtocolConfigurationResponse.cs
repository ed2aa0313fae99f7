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
    /// Message Name: Configuration Response Message
    /// Message ID: 0x6C23
    /// Message Path: Layer 3 Messages;CDMA;1xEV-DO;Air Link Management
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Response Message")]
    [Serializable]
    [Message(MessageIdentity.EvdoAirLinkManagementProtocolConfigurationResponse)]
    [ParentMessage(new byte[] { 10, 81 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Air Link Management")]
    public class EvdoAirLinkManagementProtocolConfigurationResponse : EvdoSignalingMessage
    {
        private byte m_transactionID;
        private TagINCL_AttributeRecord_ConfigurationResponse m_optionalINCL_AttributeRecord_ConfigurationResponse;
    		protected static Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAirLinkManagementProtocolConfigurationResponse));
		}

		protected static Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EvdoAirLinkManagementProtocolConfigurationResponse(identity, data);
		}
        
        
        
    		protected EvdoAirLinkManagementProtocolConfigurationResponse(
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
        public TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get
            {
                return m_optionalINCL_AttributeRecord_ConfigurationResponse;
            }
            internal set
            {
                    m_optionalINCL_AttributeRecord_ConfigurationResponse = value;
            }
        }
        /// <summary>
        /// Gets the protocol to which this message belongs
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoAirLinkManagement;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                TagINCL_AttributeRecord_ConfigurationResponse content = new TagINCL_AttributeRecord_ConfigurationResponse();
                content.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord_ConfigurationResponse = content;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord_ConfigurationResponse
        {
            private IeAttributeRecord m_attributeRecord;
            public IeAttributeRecord AttributeRecord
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
                IeAttributeRecord value = new IeAttributeRecord();
                value.Decode(frame, cursor, context);
					AttributeRecord = value;
            }
        }
    }

    #endregion
}
