/*
 * Renders an LLC PDU container as its Length field followed by the PDU contents, which appear as a
 * nested element formatted by nt.IeHexString_8bit.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLlcPduContainer {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLlcPduContainer ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			formatData.AddField("Length", ie.Length);
			// The nested header's name and value text come from nt.IeHexString_8bit. EndIE closes
			// it after that formatter adds its fields.
			formatData.BeginIE(nt.IeHexString_8bit.GetName(ie.PduContents), nt.IeHexString_8bit.GetValueText(ie.PduContents));
			nt.IeHexString_8bit.FormatIE(ie.PduContents, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLlcPduContainer ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLlcPduContainer ie) {
			return "LlcPduContainer";
		}
	}
}
