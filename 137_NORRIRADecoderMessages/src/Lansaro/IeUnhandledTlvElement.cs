using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUnhandledTlvElement
	{
		private ushort m_numberOfBytes;

		public ushort NumberOfBytes
		{
			get
			{
				return m_numberOfBytes;
			}
			internal set
			{
				m_numberOfBytes = value;
			}
		}

		private IeHexString_8bit m_data;

		public IeHexString_8bit Data
		{
			get
			{
				return m_data;
			}
			internal set
			{
				m_data = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NumberOfBytes = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeHexString_8bit ieHexString_8bit = new IeHexString_8bit();
			ieHexString_8bit.Decode(frame, cursor, context, NumberOfBytes);
			Data = ieHexString_8bit;
		}
	}
}
