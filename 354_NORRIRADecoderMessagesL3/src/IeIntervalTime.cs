using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIntervalTime
	{
		public byte Length { get; internal set; }
		public ushort intervalTime { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			if (this.Length < 1 || this.Length > 1)
			{
				context.AddRangeFaultWarning("Length", this.Length, "[1]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.intervalTime = this.Length == 2 ? frame.Data.ToUInt16BigEndian(cursor) : frame.Data.ToByteBigEndian(cursor);
		}
	}
}
