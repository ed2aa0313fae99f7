using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	// RATSCCH_ACK_ERRORS
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpRatscch_ACK_ERR
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}
}
