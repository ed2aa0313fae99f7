using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeServiceStatusStreaming
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Service Status", String.Format("0x{0}{1}", ie.ServiceStatusStreaming, ServiceStatusStreamingTableTable.Lookup(ie.ServiceStatusStreaming)));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming ie)
		{
			return "Service Status";
		}
	}
}
