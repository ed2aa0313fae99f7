using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeStreamingRealTimeVsqiScore
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeStreamingRealTimeVsqiScore ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Real Time VSQI Score", String.Format("{0}.{1:00}", ie.StreamingRealTimeVsqiScore / 1000, Math.Abs(ie.StreamingRealTimeVsqiScore % 1000) / 10));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeStreamingRealTimeVsqiScore ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeStreamingRealTimeVsqiScore ie)
		{
			return "Real Time VSQI Score";
		}
	}
}
