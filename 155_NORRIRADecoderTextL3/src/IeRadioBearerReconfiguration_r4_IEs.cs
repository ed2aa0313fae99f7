using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerReconfiguration_r4_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r4_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			if (ie.OptionalintegrityProtectionModeInfo != null) {
				formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
				IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalcipheringModeInfo != null) {
				formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
				IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalactivationTime != null) {
				formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
				IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalnew_U_RNTI != null) {
				formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
				IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalnew_C_RNTI != null) {
				formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
				IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalnew_DSCH_RNTI != null) {
				formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
				IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
				formatData.EndIE();
			}

			 var fv_rrc_StateIndicator = string.Empty;
			 fv_rrc_StateIndicator = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
			 formatData.AddField("rrc-StateIndicator", fv_rrc_StateIndicator);

			if (ie.Optionalutran_DRX_CycleLengthCoeff != null) {
				formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
				IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalcn_InformationInfo != null) {
				formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
				IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalura_Identity != null) {
				formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
				IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalrab_InformationReconfigList != null) {
				formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList.GetValueText(ie.Optionalrab_InformationReconfigList));
				IeRAB_InformationReconfigList.FormatIE(ie.Optionalrab_InformationReconfigList, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalrb_InformationReconfigList != null) {
				formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r4.GetValueText(ie.Optionalrb_InformationReconfigList));
				IeRB_InformationReconfigList_r4.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalrb_InformationAffectedList != null) {
				formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList.GetValueText(ie.Optionalrb_InformationAffectedList));
				IeRB_InformationAffectedList.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalul_CommonTransChInfo != null) {
				formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
				IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalul_deletedTransChInfoList != null) {
				formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
				IeUL_DeletedTransChInfoList.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalul_AddReconfTransChInfoList != null) {
				formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
				IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaldummy != null) {
				string av_dummy = string.Empty;
				if (ie.Optionaldummy._choice_2 == 0) {
					av_dummy = "fdd";
				} else if (ie.Optionaldummy._choice_2 == 1) {
					av_dummy = "tdd";
				} else {
					av_dummy = "ERROR Unknown choice";
				}
				formatData.AddField("dummy", av_dummy);

				if (ie.Optionaldummy.Optionalfdd != null) {

					if (ie.Optionaldummy.Optionalfdd.Optionaldummy1 != null) {
						formatData.BeginIE("dummy1", IeCPCH_SetID.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy1));
						IeCPCH_SetID.FormatIE(ie.Optionaldummy.Optionalfdd.Optionaldummy1, formatData, context);
						formatData.EndIE();
					}

					if (ie.Optionaldummy.Optionalfdd.Optionaldummy2 != null) {
						formatData.BeginIE("dummy2", IeDRAC_StaticInformationList.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy2));
						IeDRAC_StaticInformationList.FormatIE(ie.Optionaldummy.Optionalfdd.Optionaldummy2, formatData, context);
						formatData.EndIE();
					}
				}
				if (ie.Optionaldummy.Optionaltdd != null) {
				}

			}

			if (ie.Optionaldl_CommonTransChInfo != null) {
				formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
				IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaldl_DeletedTransChInfoList != null) {
				formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
				IeDL_DeletedTransChInfoList.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaldl_AddReconfTransChInfoList != null) {
				formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r4.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
				IeDL_AddReconfTransChInfoList_r4.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalfrequencyInfo != null) {
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmaxAllowedUL_TX_Power != null) {
				formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
				IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalul_ChannelRequirement != null) {
				formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement_r4.GetValueText(ie.Optionalul_ChannelRequirement));
				IeUL_ChannelRequirement_r4.FormatIE(ie.Optionalul_ChannelRequirement, formatData, context);
				formatData.EndIE();
			}

			 var fv_modeSpecificPhysChInfo = string.Empty;
			 if (ie._choice_4 == 0) {
				fv_modeSpecificPhysChInfo = "fdd";
			 } else if (ie._choice_4 == 1) {
				fv_modeSpecificPhysChInfo = "tdd";
			 } else {
				fv_modeSpecificPhysChInfo = "ERROR Unknown choice";
			 }
			 formatData.AddField("modeSpecificPhysChInfo", fv_modeSpecificPhysChInfo);

			if (ie.Optionalfdd_1 != null) {

				if (ie.Optionalfdd_1.Optionaldummy != null) {
					formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
					IeDL_PDSCH_Information.FormatIE(ie.Optionalfdd_1.Optionaldummy, formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.Optionaltdd_1 != null) {
			}

			if (ie.Optionaldl_CommonInformation != null) {
				formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r4.GetValueText(ie.Optionaldl_CommonInformation));
				IeDL_CommonInformation_r4.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaldl_InformationPerRL_List != null) {
				formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r4.GetValueText(ie.Optionaldl_InformationPerRL_List));
				IeDL_InformationPerRL_List_r4.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r4_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r4_IEs ie) {
			return "RadioBearerReconfiguration_r4_IEs";
		}
	}
}
