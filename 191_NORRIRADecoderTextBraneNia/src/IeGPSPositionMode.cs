using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Messages.BraneNia;
namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPSPositionMode
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGPSPositionMode ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("GPS Position Mode", string.Format("{0},  {1}", ie.Mode, TvpPositionModeTypeTable.Lookup(ie.Mode)), new object[0]);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGPSPositionMode ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGPSPositionMode ie)
		{
			return "GPS Position Mode";
		}
	}
}
