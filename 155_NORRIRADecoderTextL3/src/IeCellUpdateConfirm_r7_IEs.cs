using System;
using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellUpdateConfirm_r7_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalintegrityProtectionModeInfo != null) {	//Optional
				formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
				IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalcipheringModeInfo != null) {	//Optional
				formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
				IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalactivationTime != null) {	//Optional
				formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
				IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalnew_U_RNTI != null) {	//Optional
				formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
				IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalnew_C_RNTI != null) {	//Optional
				formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
				IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalnew_DSCH_RNTI != null) {	//Optional
				formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
				IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalnew_H_RNTI != null) {	//Optional
				formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
				IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalnewPrimary_E_RNTI != null) {	//Optional
				formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalnewSecondary_E_RNTI != null) {	//Optional
				formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
				formatData.EndIE();
			};
			String rrc_StateIndicator_string = String.Empty;
			rrc_StateIndicator_string = String.Format ("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
			formatData.AddField("rrc-StateIndicator", rrc_StateIndicator_string);
			if(ie.Optionalutran_DRX_CycleLengthCoeff != null) {	//Optional
				formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
				IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalwaitTime != null) {	//Optional
				formatData.BeginIE("waitTime", IeWaitTime.GetValueText(ie.OptionalwaitTime));
				IeWaitTime.FormatIE(ie.OptionalwaitTime, formatData, context);
				formatData.EndIE();
			};
			String rlc_Re_establishIndicatorRb2_3or4_string = String.Empty;
			if(ie.rlc_Re_establishIndicatorRb2_3or4 == 0 ) {
				rlc_Re_establishIndicatorRb2_3or4_string = "False";
			}else {
				rlc_Re_establishIndicatorRb2_3or4_string  = "True";
			};
			formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", rlc_Re_establishIndicatorRb2_3or4_string);
			String rlc_Re_establishIndicatorRb5orAbove_string = String.Empty;
			if(ie.rlc_Re_establishIndicatorRb5orAbove == 0 ) {
				rlc_Re_establishIndicatorRb5orAbove_string = "False";
			}else {
				rlc_Re_establishIndicatorRb5orAbove_string  = "True";
			};
			formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", rlc_Re_establishIndicatorRb5orAbove_string);
			if(ie.Optionalcn_InformationInfo != null) {	//Optional
				formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
				IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalura_Identity != null) {	//Optional
				formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
				IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalsupportForChangeOfUE_Capability != null) {	//Optional
				String supportForChangeOfUE_Capability_string = String.Empty;
				if(ie.OptionalsupportForChangeOfUE_Capability == 0 ) {
					supportForChangeOfUE_Capability_string = "False";
				}else {
					supportForChangeOfUE_Capability_string  = "True";
				};
				formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_Capability_string);
			};
			if(ie.Optionalrb_InformationReleaseList != null) {	//Optional
				formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
				IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalrb_InformationReconfigList != null) {	//Optional
				formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r7.GetValueText(ie.Optionalrb_InformationReconfigList));
				IeRB_InformationReconfigList_r7.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalrb_InformationAffectedList != null) {	//Optional
				formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r7.GetValueText(ie.Optionalrb_InformationAffectedList));
				IeRB_InformationAffectedList_r7.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_CounterSynchronisationInfo != null) {	//Optional
				formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
				IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
				formatData.EndIE();
			};
            if (ie.Optionalpdcp_ROHC_TargetMode != null)
            {
				String pdcp_ROHC_TargetMode_string = String.Empty;
				pdcp_ROHC_TargetMode_string = String.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));

				formatData.AddField("pdcp-ROHC-TargetMode", pdcp_ROHC_TargetMode_string);
			
			};
            if (ie.Optionalul_CommonTransChInfo != null) {	//Optional
				formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
				IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalul_deletedTransChInfoList != null) {	//Optional
				formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
				IeUL_DeletedTransChInfoList_r6.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalul_AddReconfTransChInfoList != null) {	//Optional
				formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
				IeUL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_CommonTransChInfo != null) {	//Optional
				formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
				IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_DeletedTransChInfoList != null) {	//Optional
				formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
				IeDL_DeletedTransChInfoList_r7.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_AddReconfTransChInfoList != null) {	//Optional
				formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
				IeDL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalfrequencyInfo != null) {	//Optional
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalmulti_frequencyInfo != null) {	//Optional
				formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
				IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldtx_drx_TimingInfo != null) {	//Optional
				formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
				IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldtx_drx_Info != null) {	//Optional
				formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
				IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalhs_scch_LessInfo != null) {	//Optional
				formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
				IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalmimoParameters != null) {	//Optional
				formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r7.GetValueText(ie.OptionalmimoParameters));
				IeMIMO_Parameters_r7.FormatIE(ie.OptionalmimoParameters, formatData, context);
				formatData.EndIE();
			};
			if(ie.OptionalmaxAllowedUL_TX_Power != null) {	//Optional
				formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
				IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalul_DPCH_Info != null) {	//Optional
				formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
				IeUL_DPCH_Info_r7.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionalul_EDCH_Information != null) {	//Optional
				formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r7.GetValueText(ie.Optionalul_EDCH_Information));
				IeUL_EDCH_Information_r7.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_HSPDSCH_Information != null) {	//Optional
				formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r7.GetValueText(ie.Optionaldl_HSPDSCH_Information));
				IeDL_HSPDSCH_Information_r7.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_CommonInformation != null) {	//Optional
				formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r7.GetValueText(ie.Optionaldl_CommonInformation));
				IeDL_CommonInformation_r7.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
				formatData.EndIE();
			};
			if(ie.Optionaldl_InformationPerRL_List != null) {	//Optional
				formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionaldl_InformationPerRL_List));
				IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
				formatData.EndIE();
			};
            if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
            {
				String mbms_PL_ServiceRestrictInfo_string = String.Empty;
				mbms_PL_ServiceRestrictInfo_string = String.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));

				formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfo_string);
			
			};
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r7_IEs ie)
		{
			return "CellUpdateConfirm_r7_IEs";
		}		
	}
}
