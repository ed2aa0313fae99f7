using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMbmsPtmChannelDescription_Wrapper
{
	public byte Length { get; internal set; }
	public IeMbmsPtmChannelDescription valuePart { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		cursor.PushBitLimit(Length * 8);
		try
		{
			IeMbmsPtmChannelDescription value = new IeMbmsPtmChannelDescription();
			value.Decode(frame, cursor, context);
			valuePart = value;
		}
		finally
		{
			cursor.PopBitLimit();
		}
	}
}
}
