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
	/// DO Nak Message Message
	/// </summary>
	#region Attributes

	[Serializable]
	[ParentMessageAttribute(new byte[] { (byte)23, (byte)2 }, typeof(EvdoSignalingMessage))]
	[MessageAttribute(MessageIdentity.EvdoStream3ApplicationNack)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Nak Message")]
	[MessagePathAttribute("Layer 3 Messages;CDMA;1xEV-DO;Stream3")]
	#endregion
	public class EvdoStream3ApplicationNack : EvdoSignalingMessage
	{
		#region Fields

		private IeStreamApplication_Nak m_streamApplication_Nak;
		#endregion
		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream3ApplicationNack));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EvdoStream3ApplicationNack(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">Decoded Message Identity</param>
		/// <param name="data">Associated Frame Data</param>
		#region Constructor

		protected EvdoStream3ApplicationNack(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		#endregion

		#endregion
		#region Properties

		/// <summary>
        /// Stream Application NAK
		/// </summary>
		public IeStreamApplication_Nak StreamApplication_Nak
		{
			get
			{
				return m_streamApplication_Nak;
			}
			internal set
			{
				m_streamApplication_Nak = value;
			}
		} // StreamApplication_Nak


        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream3;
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
			IeStreamApplication_Nak data = new IeStreamApplication_Nak();
			data.Decode(frame, cursor, context);
			StreamApplication_Nak = data;
		} // DecodeMessage
		#endregion

		#endregion

	}
}
