using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRatscch_ACK_OK
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}
}
