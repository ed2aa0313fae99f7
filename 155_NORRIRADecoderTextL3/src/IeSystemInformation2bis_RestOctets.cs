/*
 * Renders the SI2bis rest octets as one nested element captioned "spare", whose value text and
 * contents come from nt.IeDummyIE. GetName returns "rest" for the outer header.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformation2bis_RestOctets {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation2bis_RestOctets ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// The spare part is written on every call, between BeginIE and EndIE, whatever it
			// holds.
			formatData.BeginIE("spare", nt.IeDummyIE.GetValueText(ie.spare));
			nt.IeDummyIE.FormatIE(ie.spare, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation2bis_RestOctets ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation2bis_RestOctets ie) {
			return "rest";
		}
	}
}
