using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPSTimeOfWeek
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGPSTimeOfWeek ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Time(ms)", string.Format("{0:0.00}", (double)ie.Time * 0.08), new object[0]);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGPSTimeOfWeek ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGPSTimeOfWeek ie)
		{
			return "GPS Time Of Week";
		}
	}
}
