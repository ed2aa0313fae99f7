using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWapBlockSize
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeWapBlockSize ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("WAP Block Size", ie.WapBlockSize);
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeWapBlockSize ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeWapBlockSize ie)
		{
			return "WAP Block Size";
		}

	}
}
