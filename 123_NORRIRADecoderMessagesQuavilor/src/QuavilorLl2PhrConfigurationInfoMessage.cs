namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

	[Serializable]
//<hierarchy>
	[ParentMessage(new byte[] { 2, 0x34 }, typeof(QuavilorMessage))]
//</hierarchy>
	[Message(MessageIdentity.QUAVILOR_LTE_L2_PHR_CONFIGURATION_INFO)]
	[DisplayName("LTE L2 PHR Configuration Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorLl2PhrConfigurationInfoMessage : QuavilorMessage
	{
//<memberdecl>
		private IeTimestamp m_timestamp;
		private UInt16 m_periodicPhrTimer;
		private UInt16 m_phrProhibitTimer;
		private UInt16 m_dlPathlossChange;
//</memberdecl>

		protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
//<creator>
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QuavilorLl2PhrConfigurationInfoMessage ) );
//</creator>
		} // IdentifyMessage()
		
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
//<constructor>
			return new QuavilorLl2PhrConfigurationInfoMessage( identity, data );
//</constructor>
		} // CreateMessage()

		protected QuavilorLl2PhrConfigurationInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
		{
//<constructorbody>
//</constructorbody>
		} // QuavilorLl2PhrConfigurationInfo()

		/// <summary>
		/// Timestamp when this PHR configuration is received
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeTimestamp Timestamp
		{
			get
			{
//<getter>
				return m_timestamp;
//</getter>
			}

			internal set
			{
//<setter>
				m_timestamp = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// Periodic PHR timer in milliseconds
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public UInt16 PeriodicPhrTimer
		{
			get
			{
//<getter>
				return m_periodicPhrTimer;
//</getter>
			}

			internal set
			{
//<setter>
				m_periodicPhrTimer = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// PHR prohibit timer in milliseconds
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public UInt16 PhrProhibitTimer
		{
			get
			{
//<getter>
				return m_phrProhibitTimer;
//</getter>
			}

			internal set
			{
//<setter>
				m_phrProhibitTimer = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// Downlink Pathloss change in dB
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public UInt16 DlPathlossChange
		{
			get
			{
//<getter>
				return m_dlPathlossChange;
//</getter>
			}

			internal set
			{
//<setter>
				m_dlPathlossChange = value;
//</setter>
			}
		}
//</element>

		protected internal override void DecodeMessage( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			base.DecodeMessage( frame, cursor, context );
			{
				IeTimestamp value = new IeTimestamp();
				value.Decode( frame, cursor, context );
				Timestamp = value;
			}
			PeriodicPhrTimer = ( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
			PhrProhibitTimer = ( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
			DlPathlossChange = ( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
		} // DecodeMessage()

	} // class QuavilorLl2PhrConfigurationInfoMessage

} // namespace NORRIRA.Decoder.Messages.Quavilor
