using System.Text;
using System.Collections.Generic;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// 10.5.2.21aa GROUP CHANNEL DESCRIPTION 2 information element  is different
	/// only by the length of the Frequency List field and the contents of the maio or maio_dayList fields compared to the 
	/// Group Channel Description (3GPP TS 04.08) information element.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGroupChannelDescription2 {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// Channel type and TDMA offset are written without their own BeginIE, so their fields
			// sit flat beside TN, TSC, MAIO and HSN instead of under a separate node.
			IeGroupChannelDescription2_ChannelTypeAndTdmaOffset.FormatIE(ie.chType, formatData, context);
			formatData.AddField("TN", ie.TN);
			formatData.AddField("TSC", ie.TSC);
			formatData.AddField("MAIO", ie.MAIO);
			formatData.AddField("HSN", ie.HSN);
			// The frequency list gets its own node, and its summary text is worked out before its
			// fields are added.
			formatData.BeginIE("Frequency Short List 2", IeFrequencyShortList2.GetValueText(ie.frequencyShortList2));
			IeFrequencyShortList2.FormatIE(ie.frequencyShortList2, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Always empty, so a parent header shows only the name.
		/// </summary>
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2 ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2 ie) {
			return "Group Channel Descritption 2";
		}
	}
}
