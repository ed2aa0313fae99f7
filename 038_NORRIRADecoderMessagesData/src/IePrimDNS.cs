using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePrimDNS
	{
		private byte m_Length;

		private byte m_PrimDNSB1;

		private byte m_PrimDNSB2;

		private byte m_PrimDNSB3;

		private byte m_PrimDNSB4;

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

		public byte PrimDNSB1
		{
			get
			{
				return m_PrimDNSB1;
			}
			internal set
			{
				m_PrimDNSB1 = value;
			}
		}

		public byte PrimDNSB2
		{
			get
			{
				return m_PrimDNSB2;
			}
			internal set
			{
				m_PrimDNSB2 = value;
			}
		}

		public byte PrimDNSB3
		{
			get
			{
				return m_PrimDNSB3;
			}
			internal set
			{
				m_PrimDNSB3 = value;
			}
		}

		public byte PrimDNSB4
		{
			get
			{
				return m_PrimDNSB4;
			}
			internal set
			{
				m_PrimDNSB4 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PrimDNSB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PrimDNSB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PrimDNSB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			PrimDNSB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IePrimDNS()
		{
		}
	}
}
