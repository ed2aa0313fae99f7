using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// 10.5.10: SM_TIMER_EXPIRED_IND Information Element Definitions, See PSMessage_v33.pdf
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeTvpSmTimer
	{
		private byte length;

		private byte nsapi;

		private byte timer;

		private byte eventId;

		public byte Length
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		public byte NSAPI
		{
			get
			{
				return nsapi;
			}
			internal set
			{
				nsapi = value;
			}
		}

		public byte Timer
		{
			get
			{
				return timer;
			}
			internal set
			{
				timer = value;
			}
		}

		public byte EventId
		{
			get
			{
				return eventId;
			}
			internal set
			{
				eventId = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 3 || Length > 3)
			{
				context.AddRangeFaultWarning(STRINGS.GENERIC_RANGE, Length, "Length", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			NSAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Timer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EventId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
