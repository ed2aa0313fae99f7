/*
 * Renders one repeated invalid BSIC entry as three items in fixed order: the bcchFreqNcell field,
 * the BSIC as a nested element formatted by IeGsmBsic_6bit, and the rxlevNcell field.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// 9.1.54 Repeated Invalid BSIC
	/// Repeated Invalid BSIC is considered comprehension required for the given message type.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRepeatedInvalidBsicStruct_9_1_55 {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRepeatedInvalidBsicStruct_9_1_55 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			formatData.AddField("bcchFreqNcell", ie.bcchFreqNcell);
			// The BSIC's fields are added between BeginIE and EndIE. rxlevNcell is added after
			// EndIE, so it sits outside the BSIC element, at the same level as bcchFreqNcell.
			formatData.BeginIE(IeGsmBsic_6bit.GetName(ie.bsic), IeGsmBsic_6bit.GetValueText(ie.bsic));
			IeGsmBsic_6bit.FormatIE(ie.bsic, formatData, context);
			formatData.EndIE();
			formatData.AddField("rxlevNcell", ie.rxlevNcell);
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRepeatedInvalidBsicStruct_9_1_55 ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRepeatedInvalidBsicStruct_9_1_55 ie) {
			return "Repeated Invalid BSIC";
		}
	}
}
