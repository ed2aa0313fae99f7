using System;
using U8  = System.Byte;
using U32 = System.UInt32;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <RRCConnectionRequest_v6b0ext_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeRRCConnectionRequest_v6b0ext_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v6b0ext_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {
		if(null != ie.OptionalmbmsSelectedServices) {
			formatData.BeginIE("mbmsSelectedServices", IeMBMS_SelectedServicesShort.GetValueText(ie.OptionalmbmsSelectedServices));
			IeMBMS_SelectedServicesShort.FormatIE(ie.OptionalmbmsSelectedServices, formatData, context);
			formatData.EndIE();
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v6b0ext_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v6b0ext_IEs ie
	) {
		return "RRCConnectionRequest_v6b0ext_IEs";
	}
} //class IeRRCConnectionRequest_v6b0ext_IEs
} //namespace
