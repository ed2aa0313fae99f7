using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUcdChanData
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}

		public IeUcdChanData()
		{
		}
	}
}
