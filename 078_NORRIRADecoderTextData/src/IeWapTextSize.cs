using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWapTextSize
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeWapTextSize ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeWapTextSize ie)
		{
			String retString = String.Empty;
			retString = String.Format("{0} bytes", ie.WapTextSize);
			return retString;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeWapTextSize ie)
		{
			return "WAP Text Size";
		}

	}
}
