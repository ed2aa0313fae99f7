using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHttpGetRequest
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeHttpGetRequest ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("HTTP Get Request URI", ie.httpGetRequestText.GetValueText());
			ie.httpGetRequestText.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeHttpGetRequest ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeHttpGetRequest ie)
		{
			return "HTTP Get Request URI";
		}
	}
}
