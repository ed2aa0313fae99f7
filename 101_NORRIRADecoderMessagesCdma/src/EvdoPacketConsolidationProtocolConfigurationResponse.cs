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
    /// Message ID: 0x6C1E
    /// Message Path: Layer 3 Messages;CDMA;1xEV-DO;Packet Consolidation
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Configuration Response Message")]
    [Serializable]
    [Message(MessageIdentity.EvdoPacketConsolidationProtocolConfigurationResponse)]
    [ParentMessage(new byte[] { 9, 81 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Packet Consolidation")]
    public partial class EvdoPacketConsolidationProtocolConfigurationResponse : EvdoSignalingMessage
    {
        protected EvdoPacketConsolidationProtocolConfigurationResponse(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        private byte m_transactionID;
        private TagINCL_AttributeRecord m_optionalINCL_AttributeRecord;
    		protected static Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoPacketConsolidationProtocolConfigurationResponse));
		}

		protected static Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EvdoPacketConsolidationProtocolConfigurationResponse(identity, data);
		}
        
        
        #region EVDO V2 Present Implementations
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
        public TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get
            {
                return m_optionalINCL_AttributeRecord;
            }
            internal set
            {
							m_optionalINCL_AttributeRecord = value;
            }
        }
        /// <summary>
        /// Gets the protocol to which this message belongs
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                    return Layer3Protocol.EvdoPacketConsolidation;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(cursor.BitsLeft > 0)
            {
                TagINCL_AttributeRecord content = new TagINCL_AttributeRecord();
                content.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord = content;
            }
        }
        #endregion
        #region EVDO V2 Present Implementations
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord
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
        #endregion
    }

    #endregion
}
