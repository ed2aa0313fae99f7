using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsPdschTimeslotMeasurement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsPdschTimeslotMeasurement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("时隙", ie.Timeslot);
			formatData.AddField("RSCP", ie.Rscp);
			formatData.AddField("ISCP", ie.Iscp);
			formatData.AddField("C/I", ie.Ci);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsPdschTimeslotMeasurement ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsPdschTimeslotMeasurement ie)
		{
			return "y_HSPDSCH时隙相关测量";
		}
	}
}
