using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSystemInformation17_RestOctets
{
	public IeSI16_17_Rest rest { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		IeSI16_17_Rest value = new IeSI16_17_Rest();
		value.Decode(frame, cursor, context);
		rest = value;
	}
}
}
