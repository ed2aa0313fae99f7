using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEnhancedDtmCsReleaseIndication
{
	public byte spare { get; internal set; }
	public byte IND { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
	}
}
}
