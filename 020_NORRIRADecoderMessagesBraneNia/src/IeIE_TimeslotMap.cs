using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Timeslot map
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIE_TimeslotMap
	{
		// TS7		version at 8 bits		bits [0 .. 1)
		private byte m_ts7;
		public byte TS7 { get { return m_ts7; } internal set { m_ts7 = value; } }

		// TS6		version at 8 bits		bits [1 .. 2)
		private byte m_ts6;
		public byte TS6 { get { return m_ts6; } internal set { m_ts6 = value; } }

		// TS5		version at 8 bits		bits [2 .. 3)
		private byte m_ts5;
		public byte TS5 { get { return m_ts5; } internal set { m_ts5 = value; } }

		// TS4		version at 8 bits		bits [3 .. 4)
		private byte m_ts4;
		public byte TS4 { get { return m_ts4; } internal set { m_ts4 = value; } }

		// TS3		version at 8 bits		bits [4 .. 5)
		private byte m_ts3;
		public byte TS3 { get { return m_ts3; } internal set { m_ts3 = value; } }

		// TS2		version at 8 bits		bits [5 .. 6)
		private byte m_ts2;
		public byte TS2 { get { return m_ts2; } internal set { m_ts2 = value; } }

		// TS1		version at 8 bits		bits [6 .. 7)
		private byte m_ts1;
		public byte TS1 { get { return m_ts1; } internal set { m_ts1 = value; } }

		// TS0		version at 8 bits		bits [7 .. 8)
		private byte m_ts0;
		public byte TS0 { get { return m_ts0; } internal set { m_ts0 = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.TS7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.TS0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
