using System;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <SecurityModeCommand_r7_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeSecurityModeCommand_r7_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeSecurityModeCommand_r7_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {
		formatData.BeginIE("securityCapability", IeSecurityCapability.GetValueText(ie.securityCapability));
		IeSecurityCapability.FormatIE(ie.securityCapability, formatData, context);
		formatData.EndIE();

		if(null != ie.OptionalcipheringModeInfo) {
			formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
			IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalintegrityProtectionModeInfo) {
			formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
			IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
			formatData.EndIE();
		} //fi

		string cn_DomainIdentityText;
		cn_DomainIdentityText = string.Empty;
		cn_DomainIdentityText = String.Format("{0}", Tables.CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
		formatData.AddField("cn-DomainIdentity", cn_DomainIdentityText);

		if(null != ie.Optionalue_SystemSpecificSecurityCap) {
			formatData.BeginIE("ue-SystemSpecificSecurityCap", IeInterRAT_UE_SecurityCapList.GetValueText(ie.Optionalue_SystemSpecificSecurityCap));
			IeInterRAT_UE_SecurityCapList.FormatIE(ie.Optionalue_SystemSpecificSecurityCap, formatData, context);
			formatData.EndIE();
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeSecurityModeCommand_r7_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeSecurityModeCommand_r7_IEs ie
	) {
		return "SecurityModeCommand_r7_IEs";
	}
} //class IeSecurityModeCommand_r7_IEs
} //namespace
