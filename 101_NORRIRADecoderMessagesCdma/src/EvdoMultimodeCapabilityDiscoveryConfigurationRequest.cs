namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	/// <summary>
	/// DO Configuration Request Message Message
	/// </summary>
	#region Attributes

	[Serializable]
	[ParentMessageAttribute(new byte[] { (byte)27, (byte)80 }, typeof(EvdoSignalingMessage))]
	[MessageAttribute(MessageIdentity.EvdoMultimodeCapabilityDiscoveryConfigurationRequest)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Configuration Request Message")]
	[MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Multimode Capability Discovery")]
	#endregion
	public class EvdoMultimodeCapabilityDiscoveryConfigurationRequest : EvdoSignalingMessage
	{
		#region Fields

		private System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord> m_attributeOverrideArray;
		private byte m_transactionID;
		#endregion
		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoMultimodeCapabilityDiscoveryConfigurationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoMultimodeCapabilityDiscoveryConfigurationRequest(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">Decoded Message Identity</param>
		/// <param name="data">Associated Frame Data</param>
		#region Constructor

		protected EvdoMultimodeCapabilityDiscoveryConfigurationRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		#endregion

		#endregion
		#region Properties

		/// <summary>
        /// The access network receiving this request in a Context ConfigurationRequest
        /// Message must respond with a Context ConfigurationResponse Message.
		/// </summary>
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
		} // TransactionID


        /// <summary>
        /// List of attribute records
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord> AttributeOverrideArray
        {
            get
            {
                if(m_attributeOverrideArray == null)
                {
                    m_attributeOverrideArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord>(new System.Collections.Generic.List<IeAttributeRecord>());
                } // if(m_attributeOverrideArray == null)
                return m_attributeOverrideArray;
            }
            internal set
            {
                m_attributeOverrideArray = value;
            }
        } // AttributeOverrideArray


        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoMultimodeCapabilityDiscovery;
            } // get
        } // Protocol


		#endregion
		#region Codec

		#endregion

		/// <summary>
		/// Decode this message data at the specified cursor position in a stream
		/// </summary> 
		/// <param name="frame">The data frame where this message will be decoded from</param>
		/// <param name="cursor">The cursor indicating the position in the stream where the data begins</param>		
		/// <param name="context"> An encoder context for storing state between messages and frames.</param>
		#region Decode
		/// <summary>
		/// Decode this message data to the specified cursor position in a stream
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<IeAttributeRecord> attributeOverrideArray = new List<IeAttributeRecord>(1024);
			for(int i = 0; i < 1024; i++)
			{
				if(cursor.BitsLeft < 16)
				{
					break;
				}
				IeAttributeRecord item = new IeAttributeRecord();
				item.Decode(frame, cursor, context);
				attributeOverrideArray.Add(item);
			} // for i
			AttributeOverrideArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAttributeRecord>(attributeOverrideArray);
		} // DecodeMessage
		#endregion

	}
}
