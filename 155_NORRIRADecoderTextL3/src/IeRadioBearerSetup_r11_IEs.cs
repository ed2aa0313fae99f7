using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerSetup_r11_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r11_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalintegrityProtectionModeInfo != null)
			{
				formatData.BeginIE("integrityProtectionModeInfo", ie.OptionalintegrityProtectionModeInfo.GetValueText());
				ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcipheringModeInfo != null)
			{
				formatData.BeginIE("cipheringModeInfo", ie.OptionalcipheringModeInfo.GetValueText());
				ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalsr_vcc_Info != null)
			{
				formatData.BeginIE("sr-vcc-Info", ie.Optionalsr_vcc_Info.GetValueText());
				ie.Optionalsr_vcc_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalactivationTime != null)
			{
				formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
				ie.OptionalactivationTime.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_U_RNTI != null)
			{
				formatData.BeginIE("new-U-RNTI", ie.Optionalnew_U_RNTI.GetValueText());
				ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_C_RNTI != null)
			{
				formatData.BeginIE("new-C-RNTI", ie.Optionalnew_C_RNTI.GetValueText());
				ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_DSCH_RNTI != null)
			{
				formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
				ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_H_RNTI != null)
			{
				formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
				ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalnewPrimary_E_RNTI != null)
			{
				formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
				ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalnewSecondary_E_RNTI != null)
			{
				formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
				ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			string text = string.Empty;
			text = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
			formatData.AddField("rrc-StateIndicator", text);
			if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
			{
				formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.Optionalutran_DRX_CycleLengthCoeff.GetValueText());
				ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalura_Identity != null)
			{
				formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
				ie.Optionalura_Identity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			string text2;
			string text3;
			if (ie.OptionalsupportForChangeOfUE_Capability.HasValue)
			{
				text2 = string.Empty;
				if (ie.OptionalsupportForChangeOfUE_Capability == 0)
				{
					text2 = "False";
				}
				else
				{
					text2 = "True";
				}
				formatData.AddField("supportForChangeOfUE-Capability", text2);
			}
			if (ie.Optionalcn_InformationInfo != null)
			{
				formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
				ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalsrb_InformationSetupList != null)
			{
				formatData.BeginIE("srb-InformationSetupList", ie.Optionalsrb_InformationSetupList.GetValueText());
				ie.Optionalsrb_InformationSetupList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrab_InformationSetupList != null)
			{
				formatData.BeginIE("rab-InformationSetupList", ie.Optionalrab_InformationSetupList.GetValueText());
				ie.Optionalrab_InformationSetupList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrab_InformationReconfigList != null)
			{
				formatData.BeginIE("rab-InformationReconfigList", ie.Optionalrab_InformationReconfigList.GetValueText());
				ie.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrb_InformationReconfigList != null)
			{
				formatData.BeginIE("rb-InformationReconfigList", ie.Optionalrb_InformationReconfigList.GetValueText());
				ie.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrb_InformationAffectedList != null)
			{
				formatData.BeginIE("rb-InformationAffectedList", ie.Optionalrb_InformationAffectedList.GetValueText());
				ie.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_CounterSynchronisationInfo != null)
			{
				formatData.BeginIE("dl-CounterSynchronisationInfo", ie.Optionaldl_CounterSynchronisationInfo.GetValueText());
				ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalpdcp_ROHC_TargetMode.HasValue)
			{
				text3 = string.Empty;
				text3 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));
				formatData.AddField("pdcp-ROHC-TargetMode", text3);
			}
			if (ie.Optionalul_CommonTransChInfo != null)
			{
				formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalul_CommonTransChInfo.GetValueText());
				ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_deletedTransChInfoList != null)
			{
				formatData.BeginIE("ul-deletedTransChInfoList", ie.Optionalul_deletedTransChInfoList.GetValueText());
				ie.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_AddReconfTransChInfoList != null)
			{
				formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalul_AddReconfTransChInfoList.GetValueText());
				ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_CommonTransChInfo != null)
			{
				formatData.BeginIE("dl-CommonTransChInfo", ie.Optionaldl_CommonTransChInfo.GetValueText());
				ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_DeletedTransChInfoList != null)
			{
				formatData.BeginIE("dl-DeletedTransChInfoList", ie.Optionaldl_DeletedTransChInfoList.GetValueText());
				ie.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_AddReconfTransChInfoList != null)
			{
				formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionaldl_AddReconfTransChInfoList.GetValueText());
				ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalfrequencyInfo != null)
			{
				formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
				ie.OptionalfrequencyInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalmulti_frequencyInfo != null)
			{
				formatData.BeginIE("multi-frequencyInfo", ie.Optionalmulti_frequencyInfo.GetValueText());
				ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldtx_drx_TimingInfo != null)
			{
				formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
				ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldtx_drx_Info != null)
			{
				formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
				ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalhs_scch_LessInfo != null)
			{
				formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
				ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmimoParameters != null)
			{
				formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
				ie.OptionalmimoParameters.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalmimo4x4Parameters != null)
			{
				formatData.BeginIE("mimo4x4Parameters", ie.Optionalmimo4x4Parameters.GetValueText());
				ie.Optionalmimo4x4Parameters.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmaxAllowedUL_TX_Power != null)
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
				ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_DPCH_Info != null)
			{
				formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
				ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_EDCH_Information != null)
			{
				formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
				ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_SecondaryCellInfoFDD != null)
			{
				formatData.BeginIE("ul-SecondaryCellInfoFDD", ie.Optionalul_SecondaryCellInfoFDD.GetValueText());
				ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
			{
				formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128", ie.Optionalul_MulticarrierEDCHInfo_TDD128.GetValueText());
				ie.Optionalul_MulticarrierEDCHInfo_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_CLTD_InfoFDD != null)
			{
				formatData.BeginIE("ul-CLTD-InfoFDD", ie.Optionalul_CLTD_InfoFDD.GetValueText());
				ie.Optionalul_CLTD_InfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_OLTD_InfoFDD != null)
			{
				formatData.BeginIE("ul-OLTD-InfoFDD", ie.Optionalul_OLTD_InfoFDD.GetValueText());
				ie.Optionalul_OLTD_InfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_HSPDSCH_Information != null)
			{
				formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
				ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_CommonInformation != null)
			{
				formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
				ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_InformationPerRL_List != null)
			{
				formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
				ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_SecondaryCellInfoFDD != null)
			{
				formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
				ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
			{
				formatData.BeginIE("additionalDLSecCellInfoListFDD", ie.OptionaladditionalDLSecCellInfoListFDD.GetValueText());
				ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionaladditionalDLSecCellInfoListFDD2 != null)
			{
				formatData.BeginIE("additionalDLSecCellInfoListFDD2", ie.OptionaladditionalDLSecCellInfoListFDD2.GetValueText());
				ie.OptionaladditionalDLSecCellInfoListFDD2.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcommonERGCHInfoFDD != null)
			{
				formatData.BeginIE("commonERGCHInfoFDD", ie.OptionalcommonERGCHInfoFDD.GetValueText());
				ie.OptionalcommonERGCHInfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
			{
				formatData.BeginIE("controlChannelDRXInfo-TDD128", ie.OptionalcontrolChannelDRXInfo_TDD128.GetValueText());
				ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalsps_Information_TDD128 != null)
			{
				formatData.BeginIE("sps-Information-TDD128", ie.Optionalsps_Information_TDD128.GetValueText());
				ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalmu_MIMO_Info_TDD128 != null)
			{
				formatData.BeginIE("mu-MIMO-Info-TDD128", ie.Optionalmu_MIMO_Info_TDD128.GetValueText());
				ie.Optionalmu_MIMO_Info_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
			{
				text3 = string.Empty;
				text3 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
				formatData.AddField("mbms-PL-ServiceRestrictInfo", text3);
			}
			if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
			{
				formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", ie.OptionalcellDCHMeasOccasionInfo_TDD128.GetValueText());
				ie.OptionalcellDCHMeasOccasionInfo_TDD128.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r11_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r11_IEs ie)
		{
			return "RadioBearerSetup_r11_IEs";
		}
	}
}
