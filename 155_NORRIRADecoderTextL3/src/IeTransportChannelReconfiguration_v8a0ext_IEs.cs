using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <TransportChannelReconfiguration_v8a0ext_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTransportChannelReconfiguration_v8a0ext_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v8a0ext_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {
		if(null != ie.Optionaldl_HSPDSCH_Information) {
			formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8_ext2.GetValueText(ie.Optionaldl_HSPDSCH_Information));
			IeDL_HSPDSCH_Information_r8_ext2.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
			formatData.EndIE();
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v8a0ext_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v8a0ext_IEs ie
	) {
		return "TransportChannelReconfiguration_v8a0ext_IEs";
	}
} //class IeTransportChannelReconfiguration_v8a0ext_IEs
} //namespace
