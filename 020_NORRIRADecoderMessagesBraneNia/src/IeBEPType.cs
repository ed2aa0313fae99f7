using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// BEP type
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBEPType
	{
		// Total		bitfield at 8 bits		bits [0 .. 1)
		private byte m_total;
		public byte Total { get { return m_total; } internal set { m_total = value; } }

		// EightPSK		bitfield at 8 bits		bits [1 .. 2)
		private byte m_eightPSK;
		public byte EightPSK { get { return m_eightPSK; } internal set { m_eightPSK = value; } }

		// CV		bitfield at 8 bits		bits [2 .. 3)
		private byte m_cv;
		public byte CV { get { return m_cv; } internal set { m_cv = value; } }

		// Reserved		bitfield at 8 bits		bits [3 .. 8)
		private byte m_reserved;
		public byte Reserved { get { return m_reserved; } internal set { m_reserved = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//	Total bitfield at 8 bits
			this.Total = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			//	EightPSK bitfield at 8 bits
			this.EightPSK = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.CV = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		}
	}
}
