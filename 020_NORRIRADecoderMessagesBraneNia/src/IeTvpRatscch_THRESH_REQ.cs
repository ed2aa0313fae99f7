using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// RATSCCH thresholds
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRatscch_THRESH_REQ
	{
		// Hyst3		version at 30 bits		bits [0 .. 4)
		private byte m_hyst3;
		public byte Hyst3 { get { return m_hyst3; } internal set { m_hyst3 = value; } }

		// Thresh3		version at 30 bits		bits [4 .. 10)
		private byte m_thresh3;
		public byte Thresh3 { get { return m_thresh3; } internal set { m_thresh3 = value; } }

		// Hyst2		version at 30 bits		bits [10 .. 14)
		private byte m_hyst2;
		public byte Hyst2 { get { return m_hyst2; } internal set { m_hyst2 = value; } }

		// Thresh2		version at 30 bits		bits [14 .. 20)
		private byte m_thresh2;
		public byte Thresh2 { get { return m_thresh2; } internal set { m_thresh2 = value; } }

		// Hyst1		version at 30 bits		bits [20 .. 24)
		private byte m_hyst1;
		public byte Hyst1 { get { return m_hyst1; } internal set { m_hyst1 = value; } }

		// Thresh1		version at 30 bits		bits [24 .. 30)
		private byte m_thresh1;
		public byte Thresh1 { get { return m_thresh1; } internal set { m_thresh1 = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint lowest30Bits)
		{
			this.Hyst3 = (byte)((lowest30Bits >> 26) & 0x0F);
			this.Thresh3 = (byte)((lowest30Bits >> 20) & 0x3F);
			this.Hyst2 = (byte)((lowest30Bits >> 16) & 0x0F);
			this.Thresh2 = (byte)((lowest30Bits >> 10) & 0x3F);
			this.Hyst1 = (byte)((lowest30Bits >> 6) & 0x0F);
			this.Thresh1 = (byte)((lowest30Bits >> 0) & 0x3F);
		}
	}
}
