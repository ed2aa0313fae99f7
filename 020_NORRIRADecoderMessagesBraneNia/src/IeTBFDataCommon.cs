using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// TBF data common
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTBFDataCommon
	{
		// MACMode		enumeration at 8 bits		bits [0 .. 8)
		private byte m_macMode;
		public byte MACMode { get { return m_macMode; } internal set { m_macMode = value; } }

		// RLCMode		enumeration at 8 bits		bits [8 .. 16)
		private byte m_rlcMode;
		public byte RLCMode { get { return m_rlcMode; } internal set { m_rlcMode = value; } }

		// TFI		bitfield at 8 bits		bits [16 .. 24)
		private byte m_tfi;
		public byte TFI { get { return m_tfi; } internal set { m_tfi = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//	MACMode enumeration at 8 bits
			this.MACMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.RLCMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.TFI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
