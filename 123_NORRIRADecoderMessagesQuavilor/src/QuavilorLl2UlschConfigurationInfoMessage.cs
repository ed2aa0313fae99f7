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
	[ParentMessage(new byte[] { 2, 0x32 }, typeof(QuavilorMessage))]
//</hierarchy>
	[Message(MessageIdentity.QUAVILOR_LTE_L2_UL_SCH_CONFIGURATION_INFO)]
	[DisplayName("LTE L2 UL-SCH Configuration Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorLl2UlschConfigurationInfoMessage : QuavilorMessage
	{
//<memberdecl>
		private IeTimestamp m_timestamp;
		private UInt16 m_maxHarqTx;
		private UInt16 m_semipersistScheduleIntervalUl;
		private UInt16 m_periodicEvtadorTimer;
//</memberdecl>

		protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
//<creator>
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QuavilorLl2UlschConfigurationInfoMessage ) );
//</creator>
		} // IdentifyMessage()
		
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
//<constructor>
			return new QuavilorLl2UlschConfigurationInfoMessage( identity, data );
//</constructor>
		} // CreateMessage()

		protected QuavilorLl2UlschConfigurationInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
		{
//<constructorbody>
//</constructorbody>
		} // QuavilorLl2UlschConfigurationInfo()

		/// <summary>
		/// Timestamp when this UL-SCH configuration is received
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
		/// Maximum HARQ TX count
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public UInt16 MaxHarqTx
		{
			get
			{
//<getter>
				return m_maxHarqTx;
//</getter>
			}

			internal set
			{
//<setter>
				m_maxHarqTx = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// Semi-persist scheduling Period UL in ms
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public UInt16 SemipersistScheduleIntervalUl
		{
			get
			{
//<getter>
				return m_semipersistScheduleIntervalUl;
//</getter>
			}

			internal set
			{
//<setter>
				m_semipersistScheduleIntervalUl = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// Periodic EVTADOR timer in ms.
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public UInt16 PeriodicEvtadorTimer
		{
			get
			{
//<getter>
				return m_periodicEvtadorTimer;
//</getter>
			}

			internal set
			{
//<setter>
				m_periodicEvtadorTimer = value;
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
			MaxHarqTx = ( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
			SemipersistScheduleIntervalUl = ( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
			PeriodicEvtadorTimer = ( DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor ) );
		} // DecodeMessage()

	} // class QuavilorLl2UlschConfigurationInfoMessage

} // namespace NORRIRA.Decoder.Messages.Quavilor
