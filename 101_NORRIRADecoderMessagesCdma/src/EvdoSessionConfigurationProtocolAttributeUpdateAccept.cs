namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.Text;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.ComponentModel;

	/// <summary>
	/// DO Attribute Update Accept Message Message
	/// </summary>
	#region Attributes

	[Serializable]
	[ParentMessageAttribute(new byte[] { (byte)18, (byte)83 }, typeof(EvdoSignalingMessage))]
	[MessageAttribute(MessageIdentity.EvdoSessionConfigurationProtocolAttributeUpdateAccept)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Attribute Update Accept Message")]
	[MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Session Configuration")]
	#endregion
	public class EvdoSessionConfigurationProtocolAttributeUpdateAccept : EvdoSignalingMessage
	{
		#region Fields

		private byte m_transactionID;
		#endregion
		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoSessionConfigurationProtocolAttributeUpdateAccept));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoSessionConfigurationProtocolAttributeUpdateAccept(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">Decoded Message Identity</param>
		/// <param name="data">Associated Frame Data</param>
		#region Constructor

		protected EvdoSessionConfigurationProtocolAttributeUpdateAccept(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		#endregion

		#endregion
		#region Properties

		/// <summary>
        /// The tag is copied from the Protocol's AttributeUpdateRequest Messages being accepted.
        /// It is used to correlate requests with accepts.  See [Section 8.6.6.1],
        /// [Section 8.7.6.1].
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
        /// Message Protocol type
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoSessionConfiguration;
            } // get
        } // Protocol


		#endregion
		#region Codec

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
		} // DecodeMessage
		#endregion

		#endregion

	}
}
