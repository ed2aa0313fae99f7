using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptSubMask
	{
		private byte m_Length;

		private byte m_SubMask_B1;

		private byte m_SubMask_B2;

		private byte m_SubMask_B3;

		private byte m_SubMask_B4;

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

		public byte SubMask_B1
		{
			get
			{
				return m_SubMask_B1;
			}
			internal set
			{
				m_SubMask_B1 = value;
			}
		}

		public byte SubMask_B2
		{
			get
			{
				return m_SubMask_B2;
			}
			internal set
			{
				m_SubMask_B2 = value;
			}
		}

		public byte SubMask_B3
		{
			get
			{
				return m_SubMask_B3;
			}
			internal set
			{
				m_SubMask_B3 = value;
			}
		}

		public byte SubMask_B4
		{
			get
			{
				return m_SubMask_B4;
			}
			internal set
			{
				m_SubMask_B4 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubMask_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubMask_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubMask_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SubMask_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeBOOTPOptSubMask()
		{
		}
	}
}
