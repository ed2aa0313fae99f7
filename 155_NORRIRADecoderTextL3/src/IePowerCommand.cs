using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// 10.5.2.28 Power Command information element is sent by the BSS to the MS
	/// whenever a new power level has to be applied. It may also ask the MS to send the
	/// power level currently used.
	/// <see cref="IePowerCommand_Common"/>
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePowerCommand {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IePowerCommand ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// Delegates to the shared power command formatter without opening a node, so those
			// fields appear directly under this IE's node.
			IePowerCommand_Common.FormatIE(ie.pow, formatData, context);
		}

		/// <summary>
		/// Always empty; the common part carries all the values.
		/// </summary>
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IePowerCommand ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IePowerCommand ie) {
			return "Power command";
		}
	}
}
