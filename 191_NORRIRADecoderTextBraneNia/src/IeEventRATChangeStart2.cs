using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEventRATChangeStart2
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeStart2 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Cell Status", ie.CellStatus);
			formatData.BeginIE(IeARFCN_16Bit.GetName(ie.ARFCN), IeARFCN_16Bit.GetValueText(ie.ARFCN));
			IeARFCN_16Bit.FormatIE(ie.ARFCN, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeBsic_16Bit.GetName(ie.BSIC), IeBsic_16Bit.GetValueText(ie.BSIC));
			IeBsic_16Bit.FormatIE(ie.BSIC, formatData, context);
			formatData.EndIE();
			formatData.AddField("RSCP threshold", ie.RSCP_Threshold);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeStart2 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeEventRATChangeStart2 ie)
		{
			return "[EventRATChangeStart2]";
		}
	}
}
