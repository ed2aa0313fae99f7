using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.VIA;

namespace NORRIRA.Decoder.Text.VIA
{
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	public static class IeViaValWmcDataTimeRec
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.VIA.IeViaValWmcDataTimeRec ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Year", ie.uYear);
			formatData.AddField("Month", ie.uMonth);
			formatData.AddField("Day", ie.uDay);
			formatData.AddField("Hour", ie.uHour);
			formatData.AddField("Minute", ie.uMinute);
			formatData.AddField("Second", ie.uSecond);
			formatData.AddField("Milli Second", ie.uMillionSec);
			formatData.AddField("UTC OffSet", ie.nMinsFromUTC);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.VIA.IeViaValWmcDataTimeRec ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.VIA.IeViaValWmcDataTimeRec ie)
		{
			return "";
		}
	}
}
