/*
 * FormatIE adds nothing to formatData, so the only text this element contributes is
 * "TalkerPriorityStatus" from GetName and the empty string from GetValueText.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// This IE indicate the the talker priority information regarding a voice group call.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTalkerPriorityStatus {
		/// <summary>
		/// The body is empty, so formatData and context are left unchanged whatever the element
		/// holds, and no fields appear for it.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTalkerPriorityStatus ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTalkerPriorityStatus ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTalkerPriorityStatus ie) {
			return "TalkerPriorityStatus";
		}
	}
}
