using System;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerReconfiguration_r8_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r8_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			{
				if(ie.OptionalintegrityProtectionModeInfo != null)
				{
					formatData.BeginIE("integrityProtectionModeInfo", ie.OptionalintegrityProtectionModeInfo.GetValueText());
					ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalcipheringModeInfo != null)
				{
					formatData.BeginIE("cipheringModeInfo", ie.OptionalcipheringModeInfo.GetValueText());
					ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalactivationTime != null)
				{
					formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
					ie.OptionalactivationTime.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionaldelayRestrictionFlag != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.DelayRestrictionFlagTable.Lookup((NORRIRA.Decoder.Messages.L3.DelayRestrictionFlag)ie.OptionaldelayRestrictionFlag));
					formatData.AddField("delayRestrictionFlag", fieldValue, new object[0]);
				}
				if(ie.Optionalnew_U_RNTI != null)
				{
					formatData.BeginIE("new-U-RNTI", ie.Optionalnew_U_RNTI.GetValueText());
					ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalnew_C_RNTI != null)
				{
					formatData.BeginIE("new-C-RNTI", ie.Optionalnew_C_RNTI.GetValueText());
					ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalnew_DSCH_RNTI != null)
				{
					formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
					ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalnew_H_RNTI != null)
				{
					formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
					ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalnewPrimary_E_RNTI != null)
				{
					formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
					ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalnewSecondary_E_RNTI != null)
				{
					formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
					ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
					formatData.EndIE();
				}
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
					formatData.AddField("rrc-StateIndicator", fieldValue, new object[0]);
				}
				if(ie.OptionalueMobilityStateIndicator != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.High_MobilityDetectedTable.Lookup((NORRIRA.Decoder.Messages.L3.High_MobilityDetected)ie.OptionalueMobilityStateIndicator));
					formatData.AddField("ueMobilityStateIndicator", fieldValue, new object[0]);
				}
				if(ie.Optionalutran_DRX_CycleLengthCoeff != null)
				{
					formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.Optionalutran_DRX_CycleLengthCoeff.GetValueText());
					ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalcn_InformationInfo != null)
				{
					formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
					ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalura_Identity != null)
				{
					formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
					ie.Optionalura_Identity.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalsupportForChangeOfUE_Capability != null)
				{
					var fieldValue = string.Empty;
					if (Convert.ToInt32(ie.OptionalsupportForChangeOfUE_Capability) == 0)
					{
						fieldValue = "False";
					}
					else
					{
						fieldValue = "True";
					}
					formatData.AddField("supportForChangeOfUE-Capability", fieldValue, new object[0]);
				}
				if(ie.OptionalresponseToChangeOfUE_Capability != null)
				{
					formatData.BeginIE("responseToChangeOfUE-Capability: true", ie.OptionalresponseToChangeOfUE_Capability.GetValueText());
					ie.OptionalresponseToChangeOfUE_Capability.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldummy != null)
				{
					formatData.BeginIE("dummy", ie.Optionaldummy.GetValueText());
					ie.Optionaldummy.FormatIE(formatData, context);
					formatData.EndIE();
				}
				{
					var fieldValue = string.Empty;
					if (ie._choice_2==0) { fieldValue = "complete";} 
					else if (ie._choice_2==1) { fieldValue = "preconfiguration";} 
					else {fieldValue = "ERROR Unknown choice";}
					formatData.AddField("specificationMode", fieldValue, new object[0]);
				}
				if(ie.Optionalcomplete != null)
				{
					if(ie.Optionalcomplete.Optionalrab_InformationReconfigList != null)
					{
						formatData.BeginIE("rab-InformationReconfigList", ie.Optionalcomplete.Optionalrab_InformationReconfigList.GetValueText());
						ie.Optionalcomplete.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList != null)
					{
						formatData.BeginIE("rab-InformationMBMSPtpList", ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList.GetValueText());
						ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalrb_InformationReconfigList != null)
					{
						formatData.BeginIE("rb-InformationReconfigList", ie.Optionalcomplete.Optionalrb_InformationReconfigList.GetValueText());
						ie.Optionalcomplete.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalrb_InformationAffectedList != null)
					{
						formatData.BeginIE("rb-InformationAffectedList", ie.Optionalcomplete.Optionalrb_InformationAffectedList.GetValueText());
						ie.Optionalcomplete.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList != null)
					{
						formatData.BeginIE("rb-PDCPContextRelocationList", ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList.GetValueText());
						ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode != null)
					{
						var fieldValue = string.Empty;
						fieldValue = string.Format("{0}", Tables.PDCP_ROHC_TargetModeTable.Lookup((NORRIRA.Decoder.Messages.L3.PDCP_ROHC_TargetMode)ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode));
						formatData.AddField("pdcp-ROHC-TargetMode", fieldValue, new object[0]);
					}
					if(ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
					{
						formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.Optionalul_CommonTransChInfo.GetValueText());
						ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalul_deletedTransChInfoList != null)
					{
						formatData.BeginIE("ul-deletedTransChInfoList", ie.Optionalcomplete.Optionalul_deletedTransChInfoList.GetValueText());
						ie.Optionalcomplete.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
					{
						formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.GetValueText());
						ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
					{
						formatData.BeginIE("dl-CommonTransChInfo", ie.Optionalcomplete.Optionaldl_CommonTransChInfo.GetValueText());
						ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
					{
						formatData.BeginIE("dl-DeletedTransChInfoList", ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.GetValueText());
						ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
					{
						formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.GetValueText());
						ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
						formatData.EndIE();
					}
					
				}
				if(ie.Optionalpreconfiguration != null)
				{
					{
						var fieldValue = string.Empty;
						if (ie.Optionalpreconfiguration._choice_4==0) { fieldValue = "predefinedConfigIdentity";} 
						else if (ie.Optionalpreconfiguration._choice_4==1) { fieldValue = "defaultConfig";} 
						else {fieldValue = "ERROR Unknown choice";}
						formatData.AddField("preConfigMode", fieldValue, new object[0]);
					}
					if(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
					{
						formatData.BeginIE("predefinedConfigIdentity", ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.GetValueText());
						ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
					{
						var fieldValue = string.Empty;
						fieldValue = string.Format("{0}", Tables.DefaultConfigModeTable.Lookup((NORRIRA.Decoder.Messages.L3.DefaultConfigMode)ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
						formatData.AddField("defaultConfigMode", fieldValue, new object[0]);
						formatData.BeginIE("defaultConfigIdentity", ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.GetValueText());
						ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);
						formatData.EndIE();
					}
				}
				if(ie.OptionalfrequencyInfo != null)
				{
					formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
					ie.OptionalfrequencyInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalmulti_frequencyInfo != null)
				{
					formatData.BeginIE("multi-frequencyInfo", ie.Optionalmulti_frequencyInfo.GetValueText());
					ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldtx_drx_TimingInfo != null)
				{
					formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
					ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldtx_drx_Info != null)
				{
					formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
					ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalhs_scch_LessInfo != null)
				{
					formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
					ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalmimoParameters != null)
				{
					formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
					ie.OptionalmimoParameters.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalmaxAllowedUL_TX_Power != null)
				{
					formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
					ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalul_DPCH_Info != null)
				{
					formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
					ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalul_EDCH_Information != null)
				{
					formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
					ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldl_HSPDSCH_Information != null)
				{
					formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
					ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldl_CommonInformation != null)
				{
					formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
					ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldl_InformationPerRL_List != null)
				{
					formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
					ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionaldl_SecondaryCellInfoFDD != null)
				{
					formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
					ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
				{
					formatData.BeginIE("controlChannelDRXInfo-TDD128", ie.OptionalcontrolChannelDRXInfo_TDD128.GetValueText());
					ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalsps_Information_TDD128 != null)
				{
					formatData.BeginIE("sps-Information-TDD128", ie.Optionalsps_Information_TDD128.GetValueText());
					ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalmbms_PL_ServiceRestrictInfo != null)
				{
					var fieldValue = string.Empty;
					fieldValue = string.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup((NORRIRA.Decoder.Messages.L3.MBMS_PL_ServiceRestrictInfo_r6)ie.Optionalmbms_PL_ServiceRestrictInfo));
					formatData.AddField("mbms-PL-ServiceRestrictInfo", fieldValue, new object[0]);
				}
				

			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r8_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r8_IEs ie)
		{
			return "RadioBearerReconfiguration_r8_IEs";
		}
	}
}
