using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// 10.5.2.8 Channel Mode 2 information element is included in the ASSIGNMENT COMMAND message if the new channel
	/// has to be an SDCCH
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeChannelMode2 {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeChannelMode2 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// Shows the raw mode in parentheses followed by the ChannelMode2Table text, so the
			// number stays visible whatever the table returns.
			formatData.AddField("Mode", string.Format("({0}) {1}",ie.Mode, (object)ChannelMode2Table.Lookup(ie.Mode)));
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeChannelMode2 ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeChannelMode2 ie) {
			return "Channel Mode 2";
		}
	}
}
