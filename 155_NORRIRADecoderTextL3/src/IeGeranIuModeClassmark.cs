/*
 * Renders the GERAN Iu Mode Classmark by passing its value part to the
 * IeMsGeranIuModeRadioAccessCapability formatter and wrapping that output in a nested element.
 * This element adds no fields of its own.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGeranIuModeClassmark {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGeranIuModeClassmark ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// The nested header's name and value text come from the capability formatter. EndIE
			// closes the nesting once that formatter's FormatIE has added its fields.
			formatData.BeginIE(IeMsGeranIuModeRadioAccessCapability.GetName(ie.valuePart), IeMsGeranIuModeRadioAccessCapability.GetValueText(ie.valuePart));
			IeMsGeranIuModeRadioAccessCapability.FormatIE(ie.valuePart, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGeranIuModeClassmark ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGeranIuModeClassmark ie) {
			return "GERAN Iu Mode Classmark";
		}
	}
}
