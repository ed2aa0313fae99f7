using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRasFramingErrors
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasFramingErrors ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RAS Framing Errors", ie.RasFramingErrors);
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasFramingErrors ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeRasFramingErrors ie)
		{
			return "RAS Framing Errors";
		}
	}
}
