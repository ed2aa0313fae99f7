using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <TransportFormatCombinationControl_v820ext_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTransportFormatCombinationControl_v820ext_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeTransportFormatCombinationControl_v820ext_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {

		string ul_AMR_RateText;
		if(null != ie.Optionalul_AMR_Rate) {
			ul_AMR_RateText = string.Empty;
			ul_AMR_RateText = String.Format("{0}", Tables.UL_AMR_RateTable.Lookup(ie.Optionalul_AMR_Rate.Value));
			formatData.AddField("ul-AMR-Rate", ul_AMR_RateText);
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeTransportFormatCombinationControl_v820ext_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeTransportFormatCombinationControl_v820ext_IEs ie
	) {
		return "TransportFormatCombinationControl_v820ext_IEs";
	}
} //class IeTransportFormatCombinationControl_v820ext_IEs
} //namespace
