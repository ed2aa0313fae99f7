using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAppCurrentThroughputUl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAppCurrentThroughputUl ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("App Current Throughput UL", String.Format("{0}.{1:00} (kbit rate)", ie.AppCurrentThroughputUl / 1000, Math.Abs(ie.AppCurrentThroughputUl % 1000) / 10));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppCurrentThroughputUl ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeAppCurrentThroughputUl ie)
		{
			return "App Current Throughput UL";
		}
	}
}
