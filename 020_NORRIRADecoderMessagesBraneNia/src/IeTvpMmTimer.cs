using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpMmTimer
	{
		private byte _Length;

		private byte _Timer;

		private byte _EventId;

		public byte Length
		{
			get
			{
				return _Length;
			}
			internal set
			{
				_Length = value;
			}
		}

		public byte Timer
		{
			get
			{
				return _Timer;
			}
			internal set
			{
				_Timer = value;
			}
		}

		public byte EventId
		{
			get
			{
				return _EventId;
			}
			internal set
			{
				_EventId = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 2 || Length > 2)
			{
				context.AddRangeFaultWarning("Length", Length, string.Empty, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Timer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			EventId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
