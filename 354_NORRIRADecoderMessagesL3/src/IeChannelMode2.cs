using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeChannelMode2
{
	public byte Mode { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		Mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	}
}
}
