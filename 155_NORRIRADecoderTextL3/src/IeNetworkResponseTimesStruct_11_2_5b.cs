namespace NORRIRA.Decoder.Text.L3 {
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.L3.Tables;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeNetworkResponseTimesStruct_11_2_5b {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNetworkResponseTimesStruct_11_2_5b ie, FormatData formatData,  TextDecoderContext context) {
			if (ie.OptionalSDCCH != null) {
				formatData.AddField("TRMIN_SDCCH", string.Format("({0}) {1}", ie.OptionalSDCCH.TRMIN_SDCCH, TRMIN_SDCCHTable.Lookup(ie.OptionalSDCCH.TRMIN_SDCCH)));
				formatData.AddField("TRESP_SDCCH", string.Format("({0}) {1}", ie.OptionalSDCCH.TRESP_SDCCH, TRESP_SDCCHTable.Lookup(ie.OptionalSDCCH.TRESP_SDCCH)));
			}
			if (ie.OptionalDBPSCH != null) {
				formatData.AddField("TRMIN_SACCH", string.Format("({0}) {1}", ie.OptionalDBPSCH.TRMIN_SACCH, TRMIN_SACCHTable.Lookup(ie.OptionalDBPSCH.TRMIN_SACCH)));
				formatData.AddField("TRESP_SACCH", string.Format("({0}) {1}", ie.OptionalDBPSCH.TRESP_SACCH, TRESP_SACCHTable.Lookup(ie.OptionalDBPSCH.TRESP_SACCH)));
				if (ie.OptionalDBPSCH.OptionalresponseTime_FACCH_F != null) {
				formatData.BeginIE("Response Time FACCH/F", IeResponseTimeStruct_11_2_5b.GetValueText(ie.OptionalDBPSCH.OptionalresponseTime_FACCH_F));
				IeResponseTimeStruct_11_2_5b.FormatIE(ie.OptionalDBPSCH.OptionalresponseTime_FACCH_F, formatData, context);
				formatData.EndIE();
				}
				if (ie.OptionalDBPSCH.OptionalresponseTime_FACCH_H != null) {
				formatData.BeginIE("Response Time FACCH/H", IeResponseTimeStruct_11_2_5b.GetValueText(ie.OptionalDBPSCH.OptionalresponseTime_FACCH_H));
				IeResponseTimeStruct_11_2_5b.FormatIE(ie.OptionalDBPSCH.OptionalresponseTime_FACCH_H, formatData, context);
				formatData.EndIE();
				}
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeNetworkResponseTimesStruct_11_2_5b"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNetworkResponseTimesStruct_11_2_5b ie) {
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNetworkResponseTimesStruct_11_2_5b ie) {
			return "Network Response Times";
		}
	}
}
