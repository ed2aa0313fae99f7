namespace NORRIRA.Decoder.Messages.Internal
{
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// License info data.
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLicenseInfoData
	{
		byte m_sessionHeaderVersion;
		
		public byte sessionHeaderVersion
		{
			get
			{
				return m_sessionHeaderVersion;
			}
			internal set
			{
				m_sessionHeaderVersion = value;
			}
		}
		byte m_sessionLength;
		
		public byte sessionLength
		{
			get
			{
				return m_sessionLength;
			}
			internal set
			{
				m_sessionLength = value;
			}
		}
		
		IeAsciiString_8bit m_sessionNameString;
		
		public IeAsciiString_8bit sessionNameString
		{
			get
			{
				return m_sessionNameString;
			}
			internal set
			{
				m_sessionNameString = value;
			}
		}
		byte m_keyNameVersion;
		
		public byte keyNameVersion
		{
			get
			{
				return m_keyNameVersion;
			}
			internal set
			{
				m_keyNameVersion = value;
			}
		}
		byte m_keyNameLength;
		
		public byte keyNameLength
		{
			get
			{
				return m_keyNameLength;
			}
			internal set
			{
				m_keyNameLength = value;
			}
		}
		
		IeAsciiString_8bit m_keyNameString;
		
		public IeAsciiString_8bit keyNameString
		{
			get
			{
				return m_keyNameString;
			}
			internal set
			{
				m_keyNameString = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Decode field 'sessionHeaderVersion'.
			sessionHeaderVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((sessionHeaderVersion < 1) || (sessionHeaderVersion > 1))
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("飿飿飵飛飿飫飐飼飚飝飐飞飝飝飐飳", 12415), ((object)(sessionHeaderVersion)), gnga8s.qfuvok("飳飝飽飛飦飞飞飖飬飜飐飵飊飐飘飶飸飶飲飽飊飿飫飞飞飳飽飴飂飿飼飷飻飱飨飮飞飬飾飿飤飮飯飿飙飐飼", 45185), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			//Decode field 'sessionLength'.
			sessionLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			//Decode field 'sessionNameString'.
			sessionNameString = new IeAsciiString_8bit();
			sessionNameString.Decode(frame, cursor, context, (ushort)sessionLength);
			//Decode field 'keyNameVersion'.
			keyNameVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((keyNameVersion < 2) || (keyNameVersion > 2))
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("飖飲飲飩飗飖飩飽飙飶飺飂飼飹飗飩飩飖飮飦飩飿飙飔飯飶飼", 19643), ((object)(keyNameVersion)), gnga8s.qfuvok("ɶȟɰ", 557), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			//Decode field 'keyNameLength'.
			keyNameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			//Decode field 'keyNameString'.
			keyNameString = new IeAsciiString_8bit();
			keyNameString.Decode(frame, cursor, context, (ushort)keyNameLength);
		}

	}
}
