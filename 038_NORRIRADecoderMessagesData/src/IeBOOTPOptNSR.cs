using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptNSR
	{
		private byte m_Length;

		private byte m_Value;

		public byte Length
		{
			get
			{
				return m_Length;
			}
			internal set
			{
				m_Length = value;
			}
		}

		public byte Value
		{
			get
			{
				return m_Value;
			}
			internal set
			{
				m_Value = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeBOOTPOptNSR()
		{
		}
	}
}
