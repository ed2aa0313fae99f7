using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// Timeslot/mode (without modulation)
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeSlotModeWithoutModulation
	{
		// Timeslot		bitfield at 8 bits		bits [0 .. 3)
		private byte m_timeslot;
		public byte Timeslot { get { return m_timeslot; } internal set { m_timeslot = value; } }

		// Mode		enumeration at 8 bits		bits [3 .. 8)
		private TvpBaseBlockTypeMode m_mode;
		public TvpBaseBlockTypeMode Mode { get { return m_mode; } internal set { m_mode = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//	Timeslot bitfield at 8 bits
			this.Timeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			//	Mode enumeration at 8 bits
			this.Mode = (TvpBaseBlockTypeMode)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			cursor.Move(2);
		}
	}
}
