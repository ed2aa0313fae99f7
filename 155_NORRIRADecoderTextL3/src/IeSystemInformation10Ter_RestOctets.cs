/*
 * FormatIE writes nothing, so these rest octets contribute only the name
 * "SystemInformation10Ter_RestOctets" and the empty value text. No part of the element is read.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformation10Ter_RestOctets {
		/// <summary>
		/// The body is empty, so formatData and context are left unchanged for any input.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation10Ter_RestOctets ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation10Ter_RestOctets ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation10Ter_RestOctets ie) {
			return "SystemInformation10Ter_RestOctets";
		}
	}
}
