/*
 * Renders the control channel description. Most coded fields are written as "(raw) text", with the
 * text taken from that field's lookup table. BS-AG-BLKS-RES is written as the raw value, and
 * BS-PA-MFRMS as a derived period. The T3212 value becomes a nested element formatted by IeT3212
 * between BeginIE and EndIE.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeControlChannelDescription {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeControlChannelDescription ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			formatData.AddField("MSCR", string.Format("({0}) {1}", ie.mscr, (object)MSCRTable.Lookup(ie.mscr)));
			formatData.AddField("Attach/detach allowed (ATT)", string.Format("({0}) {1}", ie.att, (object)AttachDetachTableTable.Lookup(ie.att)));
			formatData.AddField("BS-AG-BLKS-RES", ie.bs_ag_blks_res);
			formatData.AddField("CCCH-CONF", string.Format("({0}) {1}", ie.ccch_conf, (object)CcchConfTableTable.Lookup(ie.ccch_conf)));
			formatData.AddField("SI22 Indicator", string.Format("({0}) {1}", ie.si22ind, (object)SI22IndicatorTable.Lookup(ie.si22ind)));
			formatData.AddField("CBQ3", string.Format("({0}) {1}", ie.cbq3, (object)CBQ3Table.Lookup(ie.cbq3)));
			// The period is the field plus two, so a coded 0 shows "2 multiframes period" and a
			// coded 7 shows "9 multiframes period".
			formatData.AddField("BS-PA-MFRMS", string.Format("{0} multiframes period", ie.bs_pa_mfrms + 2));
			// The nested header's name and value text come from IeT3212, so they match what that
			// formatter reports for itself.
			formatData.BeginIE(IeT3212.GetName(ie.T3212), IeT3212.GetValueText(ie.T3212));
			IeT3212.FormatIE(ie.T3212, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeControlChannelDescription ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeControlChannelDescription ie) {
			return "Control Channel Description";
		}
	}
}
