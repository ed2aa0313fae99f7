using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTCRI_PkiEndSession
	{
		public IeTCRI_PkiEndSession()
		{
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
	}
}
