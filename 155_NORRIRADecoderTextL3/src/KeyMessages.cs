using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeCellUpdateConfirm_r8_IEs
    {
	
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r8_IEs ie, FormatData formatData, TextDecoderContext context)
        {		
		
			if ( ie.OptionalintegrityProtectionModeInfo != null )
			{
				formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
				IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalcipheringModeInfo != null )
			{
				formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
				IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalactivationTime != null )
			{
				formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
				IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalnew_U_RNTI != null )
			{
				formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
				IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalnew_C_RNTI != null )
			{
				formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
				IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalnew_DSCH_RNTI != null )
			{
				formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
				IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalnew_H_RNTI != null )
			{
				formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
				IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalnewPrimary_E_RNTI != null )
			{
				formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalnewSecondary_E_RNTI != null )
			{
				formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
				formatData.EndIE();
			}
		
            string rrc_StateIndicatorStr = string.Empty;
            rrc_StateIndicatorStr =string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicatorStr);
		
			if ( ie.Optionalutran_DRX_CycleLengthCoeff != null )
			{
				formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
				IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalwaitTime != null )
			{
				formatData.BeginIE("waitTime", IeWaitTime.GetValueText(ie.OptionalwaitTime));
				IeWaitTime.FormatIE(ie.OptionalwaitTime, formatData, context);
				formatData.EndIE();
			}
		
            string rlc_Re_establishIndicatorRb2_3or4Str = string.Empty;
            if (ie.rlc_Re_establishIndicatorRb2_3or4 == 0x00)
			    rlc_Re_establishIndicatorRb2_3or4Str = "False";
            else 
			    rlc_Re_establishIndicatorRb2_3or4Str = "True";
            formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", rlc_Re_establishIndicatorRb2_3or4Str);
		
            string rlc_Re_establishIndicatorRb5orAboveStr = string.Empty;
            if (ie.rlc_Re_establishIndicatorRb5orAbove == 0x00)
			    rlc_Re_establishIndicatorRb5orAboveStr = "False";
            else 
			    rlc_Re_establishIndicatorRb5orAboveStr = "True";
            formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", rlc_Re_establishIndicatorRb5orAboveStr);
		
			if ( ie.Optionalcn_InformationInfo != null )
			{
				formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
				IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalura_Identity != null )
			{
				formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
				IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
				formatData.EndIE();
			}
		
            string supportForChangeOfUE_CapabilityStr = string.Empty;
            if ( ie.OptionalsupportForChangeOfUE_Capability != null )
			{
				if (ie.OptionalsupportForChangeOfUE_Capability == 0x00)
					supportForChangeOfUE_CapabilityStr = "False";
				else 
					supportForChangeOfUE_CapabilityStr = "True";
				formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_CapabilityStr);
			}
		
			if ( ie.Optionaldummy != null )
			{
				formatData.BeginIE("dummy", IeDefaultConfigForCellFACH.GetValueText(ie.Optionaldummy));
				IeDefaultConfigForCellFACH.FormatIE(ie.Optionaldummy, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalrab_InformationSetup != null )
			{
				formatData.BeginIE("rab-InformationSetup", IeRAB_InformationSetup_r8.GetValueText(ie.Optionalrab_InformationSetup));
				IeRAB_InformationSetup_r8.FormatIE(ie.Optionalrab_InformationSetup, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalrb_InformationReleaseList != null )
			{
				formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
				IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalrb_InformationReconfigList != null )
			{
				formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r8.GetValueText(ie.Optionalrb_InformationReconfigList));
				IeRB_InformationReconfigList_r8.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalrb_InformationAffectedList != null )
			{
				formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r8.GetValueText(ie.Optionalrb_InformationAffectedList));
				IeRB_InformationAffectedList_r8.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_CounterSynchronisationInfo != null )
			{
				formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
				IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
				formatData.EndIE();
			}
		
            string pdcp_ROHC_TargetModeStr = string.Empty;
            if ( ie.Optionalpdcp_ROHC_TargetMode != null )
			{
					pdcp_ROHC_TargetModeStr =string.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.GetValueOrDefault()));
					formatData.AddField("pdcp-ROHC-TargetMode", pdcp_ROHC_TargetModeStr);
			}
		
			if ( ie.Optionalul_CommonTransChInfo != null )
			{
				formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
				IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalul_deletedTransChInfoList != null )
			{
				formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
				IeUL_DeletedTransChInfoList_r6.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalul_AddReconfTransChInfoList != null )
			{
				formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
				IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_CommonTransChInfo != null )
			{
				formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
				IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_DeletedTransChInfoList != null )
			{
				formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
				IeDL_DeletedTransChInfoList_r7.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_AddReconfTransChInfoList != null )
			{
				formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
				IeDL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalfrequencyInfo != null )
			{
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalmulti_frequencyInfo != null )
			{
				formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
				IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldtx_drx_TimingInfo != null )
			{
				formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
				IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldtx_drx_Info != null )
			{
				formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
				IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalhs_scch_LessInfo != null )
			{
				formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
				IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalmimoParameters != null )
			{
				formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r8.GetValueText(ie.OptionalmimoParameters));
				IeMIMO_Parameters_r8.FormatIE(ie.OptionalmimoParameters, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalmaxAllowedUL_TX_Power != null )
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
				IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalul_DPCH_Info != null )
			{
				formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
				IeUL_DPCH_Info_r7.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalul_EDCH_Information != null )
			{
				formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r8.GetValueText(ie.Optionalul_EDCH_Information));
				IeUL_EDCH_Information_r8.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_HSPDSCH_Information != null )
			{
				formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8.GetValueText(ie.Optionaldl_HSPDSCH_Information));
				IeDL_HSPDSCH_Information_r8.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_CommonInformation != null )
			{
				formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r8.GetValueText(ie.Optionaldl_CommonInformation));
				IeDL_CommonInformation_r8.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_InformationPerRL_List != null )
			{
				formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r8.GetValueText(ie.Optionaldl_InformationPerRL_List));
				IeDL_InformationPerRL_List_r8.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionaldl_SecondaryCellInfoFDD != null )
			{
				formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
				IeDL_SecondaryCellInfoFDD.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.OptionalcontrolChannelDRXInfo_TDD128 != null )
			{
				formatData.BeginIE("controlChannelDRXInfo-TDD128", IeControlChannelDRXInfo_TDD128_r8.GetValueText(ie.OptionalcontrolChannelDRXInfo_TDD128));
				IeControlChannelDRXInfo_TDD128_r8.FormatIE(ie.OptionalcontrolChannelDRXInfo_TDD128, formatData, context);
				formatData.EndIE();
			}
		
			if ( ie.Optionalsps_Information_TDD128 != null )
			{
				formatData.BeginIE("sps-Information-TDD128", IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
				IeSPS_Information_TDD128_r8.FormatIE(ie.Optionalsps_Information_TDD128, formatData, context);
				formatData.EndIE();
			}
		
            string mbms_PL_ServiceRestrictInfoStr = string.Empty;
            if ( ie.Optionalmbms_PL_ServiceRestrictInfo != null )
			{
					mbms_PL_ServiceRestrictInfoStr =string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.GetValueOrDefault()));
					formatData.AddField("mbms-PL-ServiceRestrictInfo", mbms_PL_ServiceRestrictInfoStr);
			}
		
        }
		
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r8_IEs ie)
        {
		
            string retVal = string.Empty;
			
			return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r8_IEs ie)
        {
            return "CellUpdateConfirm_r8_IEs";
        }
        	
    }
}

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeRb_timer_indicator
    {
	
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRb_timer_indicator ie, FormatData formatData, TextDecoderContext context)
        {		
		
            string t314_expiredStr = string.Empty;
            if (ie.t314_expired == 0x00)
			    t314_expiredStr = "False";
            else 
			    t314_expiredStr = "True";
            formatData.AddField("t314-expired", t314_expiredStr);
		
            string t315_expiredStr = string.Empty;
            if (ie.t315_expired == 0x00)
			    t315_expiredStr = "False";
            else 
			    t315_expiredStr = "True";
            formatData.AddField("t315-expired", t315_expiredStr);
		
        }
		
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRb_timer_indicator ie)
        {
		
            string retVal = string.Empty;
			
			return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRb_timer_indicator ie)
        {
            return "Rb_timer_indicator";
        }
        	
    }
}
