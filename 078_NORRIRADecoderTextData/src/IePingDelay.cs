using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePingDelay
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingDelay ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Ping Delay", String.Format("{0} ms ", ie.PingDelay));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IePingDelay ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IePingDelay ie)
		{
			return "Ping Delay";
		}
	}
}
