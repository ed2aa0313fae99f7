using System;
using System.Text;
using U16 = System.UInt16;
using U32 = System.UInt32;
using U8  = System.Byte;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <PhysicalChannelReconfiguration_r7_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IePhysicalChannelReconfiguration_r7_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r7_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {

		if(null != ie.OptionalintegrityProtectionModeInfo) {
			formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
			IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalcipheringModeInfo) {
			formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
			IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalactivationTime) {
			formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
			IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
			formatData.EndIE();
		} //fi

		string delayRestrictionFlagText;
		if(null != ie.OptionaldelayRestrictionFlag) {
			delayRestrictionFlagText = string.Empty;
			delayRestrictionFlagText = String.Format("{0}", Tables.DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
			formatData.AddField("delayRestrictionFlag", delayRestrictionFlagText);
		} //fi

		if(null != ie.Optionalnew_U_RNTI) {
			formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
			IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalnew_C_RNTI) {
			formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
			IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalnew_DSCH_RNTI) {
			formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
			IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalnew_H_RNTI) {
			formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
			IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalnewPrimary_E_RNTI) {
			formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
			IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalnewSecondary_E_RNTI) {
			formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
			IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
			formatData.EndIE();
		} //fi

		string rrc_StateIndicatorText;
		rrc_StateIndicatorText = string.Empty;
		rrc_StateIndicatorText = String.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
		formatData.AddField("rrc-StateIndicator", rrc_StateIndicatorText);

		string ueMobilityStateIndicatorText;
		if(null != ie.OptionalueMobilityStateIndicator) {
			ueMobilityStateIndicatorText = string.Empty;
			ueMobilityStateIndicatorText = String.Format("{0}", Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
			formatData.AddField("ueMobilityStateIndicator", ueMobilityStateIndicatorText);
		} //fi

		if(null != ie.Optionalutran_DRX_CycleLengthCoeff) {
			formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
			IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalcn_InformationInfo) {
			formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
			IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalura_Identity) {
			formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
			IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
			formatData.EndIE();
		} //fi

		string OptionalsupportForChangeOfUE_CapabilityText;
		if(null != ie.OptionalsupportForChangeOfUE_Capability) {
			OptionalsupportForChangeOfUE_CapabilityText = string.Empty;
			if(0 == ie.OptionalsupportForChangeOfUE_Capability) {
				OptionalsupportForChangeOfUE_CapabilityText = "False";
			} else {
				OptionalsupportForChangeOfUE_CapabilityText = "True";
			} 
			formatData.AddField("supportForChangeOfUE-Capability", OptionalsupportForChangeOfUE_CapabilityText);
		} //fi

		if(null != ie.OptionalresponseToChangeOfUE_Capability) {
			formatData.BeginIE("responseToChangeOfUE-Capability: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalresponseToChangeOfUE_Capability, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionaldl_CounterSynchronisationInfo) {
			formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
			IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalfrequencyInfo) {
			formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
			IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalmulti_frequencyInfo) {
			formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
			IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionaldtx_drx_TimingInfo) {
			formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
			IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionaldtx_drx_Info) {
			formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
			IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalhs_scch_LessInfo) {
			formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
			IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalmimoParameters) {
			formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r7.GetValueText(ie.OptionalmimoParameters));
			IeMIMO_Parameters_r7.FormatIE(ie.OptionalmimoParameters, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.OptionalmaxAllowedUL_TX_Power) {
			formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
			IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalul_DPCH_Info) {
			formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
			IeUL_DPCH_Info_r7.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionalul_EDCH_Information) {
			formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r7.GetValueText(ie.Optionalul_EDCH_Information));
			IeUL_EDCH_Information_r7.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionaldl_HSPDSCH_Information) {
			formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r7.GetValueText(ie.Optionaldl_HSPDSCH_Information));
			IeDL_HSPDSCH_Information_r7.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionaldl_CommonInformation) {
			formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r7.GetValueText(ie.Optionaldl_CommonInformation));
			IeDL_CommonInformation_r7.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
			formatData.EndIE();
		} //fi

		if(null != ie.Optionaldl_InformationPerRL_List) {
			formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionaldl_InformationPerRL_List));
			IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
			formatData.EndIE();
		} //fi

		string mbms_PL_ServiceRestrictInfoText;
		if(null != ie.Optionalmbms_PL_ServiceRestrictInfo) {
			mbms_PL_ServiceRestrictInfoText = string.Empty;
			mbms_PL_ServiceRestrictInfoText = String.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
			formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfoText);
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r7_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IePhysicalChannelReconfiguration_r7_IEs ie
	) {
		return "PhysicalChannelReconfiguration_r7_IEs";
	}
} //class IePhysicalChannelReconfiguration_r7_IEs
} //namespace
