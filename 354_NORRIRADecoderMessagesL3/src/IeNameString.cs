using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNameString
	{
		public byte Length { get; internal set; }
		public IeHexString_8bit USSDString { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			if (this.Length < 1 || this.Length > 63)
			{
				context.AddRangeFaultWarning("Length", this.Length, "[1 - 63]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				var uSSDString = new IeHexString_8bit();
				uSSDString.Decode(frame, cursor, context, (byte)(cursor.BitsLeft / 8));
				this.USSDString = uSSDString;
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
