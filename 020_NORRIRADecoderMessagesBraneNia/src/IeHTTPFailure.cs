using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHTTPFailure
	{
		public byte Length { get; internal set; }

		public byte Cause { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
