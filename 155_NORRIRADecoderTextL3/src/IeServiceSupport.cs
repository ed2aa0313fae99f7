/*
 * Renders service support as two fields, MBMS Multicast and MBMS Broadcast. Each is written "(raw)
 * text", with the text taken from its own lookup table. GetValueText returns an empty string and
 * GetName returns the header caption.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeServiceSupport {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeServiceSupport ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			// A raw value of 1 becomes "(1) " followed by the text mbmsMulticastTable.Lookup
			// returns for 1.
			formatData.AddField("MBMS Multicast", string.Format("({0}) {1}", ie.mbmsMulticast, (object)mbmsMulticastTable.Lookup(ie.mbmsMulticast)));
			formatData.AddField("MBMS Broadcast", string.Format("({0}) {1}", ie.mbmsBroadcast, (object)mbmsBroadcastTable.Lookup(ie.mbmsBroadcast)));
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeServiceSupport ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeServiceSupport ie) {
			return "Service Support";
		}
	}
}
