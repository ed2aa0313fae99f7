using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRatioTotRebufTime
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRatioTotRebufTime ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Ratio Tot Rebuf Time", String.Format("{0}.{1:00}", ie.RatioTotRebufTime / 1000, Math.Abs(ie.RatioTotRebufTime % 1000) / 10));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeRatioTotRebufTime ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeRatioTotRebufTime ie)
		{
			return "Ratio Tot Rebuf Time";
		}
	}
}
