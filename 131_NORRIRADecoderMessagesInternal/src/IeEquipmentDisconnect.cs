namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;

	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	/// <summary>
	/// Report Type dependent on report_version.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEquipmentDisconnect
	{
		byte m_reportVersion;
		
		public byte ReportVersion
		{
			get
			{
				return m_reportVersion;
			}
			internal set
			{
				m_reportVersion = value;
			}
		}
		/// <summary>
		/// optional DTI PROTOCOL report.
		/// </summary>
		TagDTI_PROTOCOL m_optional_DTI_PROTOCOL;
		
		/// <summary>
		/// optional DTI PROTOCOL report.
		/// </summary>
		public TagDTI_PROTOCOL OptionalDTI_PROTOCOL
		{
			get
			{
				return m_optional_DTI_PROTOCOL;
			}
			internal set
			{
				m_optional_DTI_PROTOCOL = value;
			}
		}
		/// <summary>
		/// optional TUP PROTOCOL report.
		/// </summary>
		TagTUP_PROTOCOL m_optional_TUP_PROTOCOL;
		
		/// <summary>
		/// optional TUP PROTOCOL report.
		/// </summary>
		public TagTUP_PROTOCOL OptionalTUP_PROTOCOL
		{
			get
			{
				return m_optional_TUP_PROTOCOL;
			}
			internal set
			{
				m_optional_TUP_PROTOCOL = value;
			}
		}
		/// <summary>
		/// optional OTHER report.
		/// </summary>
		TagOTHER m_optional_OTHER;
		
		/// <summary>
		/// optional OTHER report.
		/// </summary>
		public TagOTHER OptionalOTHER
		{
			get
			{
				return m_optional_OTHER;
			}
			internal set
			{
				m_optional_OTHER = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Decode field 'ReportVersion'.
			ReportVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (ReportVersion > 2)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("飧飉飦飣飳飧飶飜飝飿飛飶飜飙飝飔飬飚飳飞飔飖飣飞飲飩飺飵飐飜", 5886), ((object)(ReportVersion)), gnga8s.qfuvok("", 24435), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			//Decode conditional field(s).
			if (ReportVersion == 0)
			{
				TagDTI_PROTOCOL dtiProtocol = new TagDTI_PROTOCOL();
				dtiProtocol.Decode(frame, cursor, context);
				OptionalDTI_PROTOCOL = dtiProtocol;
			}
			if (ReportVersion == 1)
			{
				TagTUP_PROTOCOL tupProtocol = new TagTUP_PROTOCOL();
				tupProtocol.Decode(frame, cursor, context);
				OptionalTUP_PROTOCOL = tupProtocol;
				return;
			}
			if (ReportVersion == 2)
			{
				TagOTHER other = new TagOTHER();
				other.Decode(frame, cursor, context);
				OptionalOTHER = other;
			}
		}

		/// <summary>
		/// DTI PROTOCOL report.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagDTI_PROTOCOL
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

		/// <summary>
		/// TUP PROTOCOL report.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTUP_PROTOCOL
		{
			/// <summary>
			/// cause.
			/// </summary>
			byte m_cause;
			
			/// <summary>
			/// cause.
			/// </summary>
			public byte cause
			{
				get
				{
					return m_cause;
				}
				internal set
				{
					m_cause = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Decode field 'cause'.
				cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		/// <summary>
		/// OTHER report.
		/// </summary>
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagOTHER
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
