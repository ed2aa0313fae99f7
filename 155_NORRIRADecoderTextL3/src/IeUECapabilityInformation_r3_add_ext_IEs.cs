using System;
using U8  = System.Byte;
using U32 = System.UInt32;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <UECapabilityInformation_r3_add_ext_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeUECapabilityInformation_r3_add_ext_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_r3_add_ext_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {
		if(null != ie.OptionalueCapabilityInformation_v650ext) {
			formatData.BeginIE("ueCapabilityInformation-v650ext", IeUECapabilityInformation_v650ext_IEs.GetValueText(ie.OptionalueCapabilityInformation_v650ext));
			IeUECapabilityInformation_v650ext_IEs.FormatIE(ie.OptionalueCapabilityInformation_v650ext, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalv680NonCriticalExtensions) {
			formatData.BeginIE("ueCapabilityInformation-v680ext", IeUECapabilityInformation_v680ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.ueCapabilityInformation_v680ext));
			IeUECapabilityInformation_v680ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.ueCapabilityInformation_v680ext, formatData, context);
			formatData.EndIE();

			if(null != ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions) {
				formatData.BeginIE("ueCapabilityInformation-v7e0ext", IeUECapabilityInformation_v7e0ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.ueCapabilityInformation_v7e0ext));
				IeUECapabilityInformation_v7e0ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.ueCapabilityInformation_v7e0ext, formatData, context);
				formatData.EndIE();

				if(null != ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions) {
					formatData.BeginIE("ueCapabilityInformation-v7f0ext", IeUECapabilityInformation_v7f0ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.ueCapabilityInformation_v7f0ext));
					IeUECapabilityInformation_v7f0ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.ueCapabilityInformation_v7f0ext, formatData, context);
					formatData.EndIE();

					if(null != ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions) {
						formatData.BeginIE("ueCapabilityInformation-va40ext", IeUECapabilityInformation_va40ext_IEs.GetValueText(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.ueCapabilityInformation_va40ext));
						IeUECapabilityInformation_va40ext_IEs.FormatIE(ie.Optionalv680NonCriticalExtensions.Optionalv7e0NonCriticalExtensions.Optionalv7f0NonCriticalExtensions.Optionalva40NonCriticalExtensions.ueCapabilityInformation_va40ext, formatData, context);
						formatData.EndIE();
					} //fi
				} //fi
			} //fi
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_r3_add_ext_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_r3_add_ext_IEs ie
	) {
		return "UECapabilityInformation_r3_add_ext_IEs";
	}
} //class IeUECapabilityInformation_r3_add_ext_IEs
} //namespace
