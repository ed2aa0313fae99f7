using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePingSize
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingSize ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Ping Size", String.Format("{0} bytes", ie.PingSize));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IePingSize ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IePingSize ie)
		{
			return "Ping Size";
		}
	}
}
