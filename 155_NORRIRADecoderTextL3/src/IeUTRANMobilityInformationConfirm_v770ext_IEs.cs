using System;
using U8  = System.Byte;
using U32 = System.UInt32;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <UTRANMobilityInformationConfirm_v770ext_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUTRANMobilityInformationConfirm_v770ext_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformationConfirm_v770ext_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {
		if(null != ie.OptionaldeferredMeasurementControlReading) {
			formatData.BeginIE("deferredMeasurementControlReading: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldeferredMeasurementControlReading));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldeferredMeasurementControlReading, formatData, context);
			formatData.EndIE();
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformationConfirm_v770ext_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformationConfirm_v770ext_IEs ie
	) {
		return "UTRANMobilityInformationConfirm_v770ext_IEs";
	}
} //class IeUTRANMobilityInformationConfirm_v770ext_IEs
} //namespace
