using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSolsarenExtendedMethods
	{
		private byte m_PduType;

		private IeAsciiString_NullTerminated m_MethodName;

		public byte PduType
		{
			get
			{
				return m_PduType;
			}
			internal set
			{
				m_PduType = value;
			}
		}

		public IeAsciiString_NullTerminated MethodName
		{
			get
			{
				return m_MethodName;
			}
			internal set
			{
				m_MethodName = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			PduType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeAsciiString_NullTerminated ieAsciiString_NullTerminated = new IeAsciiString_NullTerminated();
			ieAsciiString_NullTerminated.Decode(frame, cursor, context);
			MethodName = ieAsciiString_NullTerminated;
		}
	}
}
