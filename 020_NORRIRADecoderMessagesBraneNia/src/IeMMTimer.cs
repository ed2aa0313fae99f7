using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMMTimer
	{
		private byte m_mmTimerId;

		private byte m_mmTimerEvent;

		public byte MmTimerId
		{
			get
			{
				return m_mmTimerId;
			}
			internal set
			{
				m_mmTimerId = value;
			}
		}

		public byte MmTimerEvent
		{
			get
			{
				return m_mmTimerEvent;
			}
			internal set
			{
				m_mmTimerEvent = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MmTimerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MmTimerEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (MmTimerEvent > 2)
			{
				context.AddRangeFaultWarning("MmTimerEvent is out of range 0-2", MmTimerEvent, "0-2", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
		}
	}
}
