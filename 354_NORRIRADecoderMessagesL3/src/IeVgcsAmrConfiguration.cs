using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeVgcsAmrConfiguration
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
	}
}
}
