using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAvailablePower
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAvailablePower ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("UPH", ie.UPH);
			formatData.AddField("Nominal Remaining Power", ie.NominalRemainingPower);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAvailablePower ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAvailablePower ie)
		{
			return "[AvailablePower]";
		}
	}
}
