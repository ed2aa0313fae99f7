using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTerminationCause
	{
		public byte Length { get; internal set; }
		public byte cause { get; internal set; }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = frame.Data.ToByteBigEndian(cursor);
			this.cause = frame.Data.ToByteBigEndian(cursor);
		}
	}
}
