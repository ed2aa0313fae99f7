using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEventRATChangeStart1
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeStart1 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Cell Status", ie.CellStatus);
			formatData.AddField("UARFCN", ie.UARFCN);
			formatData.AddField("Scrambling Code", ie.SC);
			formatData.AddField("RSCP threshold", ie.RSCP_Threshold);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeStart1 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeStart1 ie)
		{
			return "[EventRATChangeStart1]";
		}
	}
}
