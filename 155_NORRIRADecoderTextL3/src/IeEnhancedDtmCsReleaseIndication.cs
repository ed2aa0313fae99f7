/*
 * Renders the (E)DTM CS Release Indication as a single IND field written "(raw) text", with the
 * text looked up in INDTable. GetValueText returns an empty string and GetName returns the header
 * caption.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// 3GPP TS 44.018
	/// 10.5.2.76A (E)DTM CS Release Indication
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEnhancedDtmCsReleaseIndication {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeEnhancedDtmCsReleaseIndication ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// For an IND of 1, the field reads "(1) " followed by whatever INDTable.Lookup returns
			// for 1.
			formatData.AddField("IND", string.Format("({0}) {1}", ie.IND, (object)INDTable.Lookup(ie.IND)));
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeEnhancedDtmCsReleaseIndication ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeEnhancedDtmCsReleaseIndication ie) {
			return "Enhanced DTM CS Release Indication";
		}
	}
}
