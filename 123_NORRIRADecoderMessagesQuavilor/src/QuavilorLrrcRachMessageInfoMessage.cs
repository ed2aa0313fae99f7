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
	[ParentMessage(new byte[] { 2, 0x55 }, typeof(QuavilorMessage))]
//</hierarchy>
	[Message(MessageIdentity.QUAVILOR_LTE_RRC_RACH_MESSAGE_INFO)]
	[DisplayName("LTE RRC RACH Message Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorLrrcRachMessageInfoMessage : QuavilorMessage
	{
//<memberdecl>
		private IeTimestamp m_timestamp;
		private RrcRachMessageType m_rrcRachMessageType;
		private IeRachPreambleUlInfo m_optionalRachPreambleUlInfo;
		private IeRachResponseMessageDlInfo m_optionalRachResponseMessageDlInfo;
//</memberdecl>

		protected new static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
		{
//<creator>
			return DecodedMessage.InternalCreateMessage( manager, data, typeof( QuavilorLrrcRachMessageInfoMessage ) );
//</creator>
		} // IdentifyMessage()
		
		protected new static Message CreateMessage( MessageIdentity identity, Frame data )
		{
//<constructor>
			return new QuavilorLrrcRachMessageInfoMessage( identity, data );
//</constructor>
		} // CreateMessage()

		protected QuavilorLrrcRachMessageInfoMessage( MessageIdentity identity, Frame data ) : base( identity, data )
		{
//<constructorbody>
//</constructorbody>
		} // QuavilorLrrcRachMessageInfo()

		/// <summary>
		/// Timestamp when this RACH message is received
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
		/// RachPreambleUL or RachResponseMessageDL
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public RrcRachMessageType RrcRachMessageType
		{
			get
			{
//<getter>
				return m_rrcRachMessageType;
//</getter>
			}

			internal set
			{
//<setter>
				m_rrcRachMessageType = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// D-RachPreambleULInfo
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeRachPreambleUlInfo OptionalRachPreambleUlInfo
		{
			get
			{
//<getter>
				return m_optionalRachPreambleUlInfo;
//</getter>
			}

			internal set
			{
//<setter>
				m_optionalRachPreambleUlInfo = value;
//</setter>
			}
		}
//</element>

		/// <summary>
		/// D-RachReponseMessageDL
		/// </summary>
//<element>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeRachResponseMessageDlInfo OptionalRachResponseMessageDlInfo
		{
			get
			{
//<getter>
				return m_optionalRachResponseMessageDlInfo;
//</getter>
			}

			internal set
			{
//<setter>
				m_optionalRachResponseMessageDlInfo = value;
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
			RrcRachMessageType = (RrcRachMessageType)( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 8 ) );
			if ( RrcRachMessageType == RrcRachMessageType.RachPreambleUL )
			{
			    var value = new IeRachPreambleUlInfo();
			    value.Decode( frame, cursor, context );
			    OptionalRachPreambleUlInfo = value;
			}
			if ( RrcRachMessageType == RrcRachMessageType.RachResponseMessageDL )
			{
			    var value = new IeRachResponseMessageDlInfo();
			    value.Decode( frame, cursor, context );
			    OptionalRachResponseMessageDlInfo = value;
			}
		} // DecodeMessage()

	} // class QuavilorLrrcRachMessageInfoMessage

} // namespace NORRIRA.Decoder.Messages.Quavilor
