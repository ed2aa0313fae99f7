namespace NORRIRA.Decoder.Messages.L3
{
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;

[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCountC_SFN_Frame_difference
{
	public byte countC_SFN_High {get; internal set; }
	public byte off {get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		countC_SFN_High = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
		off = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
	}
}
}
