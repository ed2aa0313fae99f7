/*
 * Extension methods render a DL-MAP matrix data union as nested text. FormatIE opens one
 * sub-element for the determinator and one for each of the three data members, and hands each body
 * to that member's own FormatIE. GetName and GetValueText give this union's fixed label and empty
 * summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDlMapMatrixDataUnion
	{
		
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixDataUnion ie, FormatData formatData, TextDecoderContext context)
		{
			// All four members are written every time, not just the one the determinator names.
			// Each member's label and summary come from its own GetName and GetValueText, and its
			// fields land between that BeginIE and the matching EndIE.
			formatData.BeginIE(IeMatrixMode.GetName(ie.determinator), IeMatrixMode.GetValueText(ie.determinator));
			IeMatrixMode.FormatIE(ie.determinator, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeDlMapMatrixABData.GetName(ie.DataAB), IeDlMapMatrixABData.GetValueText(ie.DataAB));
			IeDlMapMatrixABData.FormatIE(ie.DataAB, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeDlMapMatrixCData.GetName(ie.DataC), IeDlMapMatrixCData.GetValueText(ie.DataC));
			IeDlMapMatrixCData.FormatIE(ie.DataC, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeDlMapCodebookData.GetName(ie.DataCodebook), IeDlMapCodebookData.GetValueText(ie.DataCodebook));
			IeDlMapCodebookData.FormatIE(ie.DataCodebook, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixDataUnion ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixDataUnion ie)
		{
			return "DL_MAP_MATRIX_DATA_UNION";
		}
	}
}
