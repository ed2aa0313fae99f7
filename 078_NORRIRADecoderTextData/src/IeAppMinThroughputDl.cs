using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAppMinThroughputDl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAppMinThroughputDl ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("App Min Throughput DL", String.Format("{0}.{1:00} (kbit rate)", ie.AppMinThroughputDl / 1000, Math.Abs(ie.AppMinThroughputDl % 1000) / 10));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeAppMinThroughputDl ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeAppMinThroughputDl ie)
		{
			return "App Min Throughput DL";
		}
	}
}
