using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_r10_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r10_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", NORRIRA.Decoder.Text.L3.IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                NORRIRA.Decoder.Text.L3.IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", NORRIRA.Decoder.Text.L3.IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                NORRIRA.Decoder.Text.L3.IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldummy2 != null)
            {
                formatData.BeginIE("dummy2", NORRIRA.Decoder.Text.L3.IeSR_VCC_Info.GetValueText(ie.Optionaldummy2));
                NORRIRA.Decoder.Text.L3.IeSR_VCC_Info.FormatIE(ie.Optionaldummy2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", NORRIRA.Decoder.Text.L3.IeActivationTime.GetValueText(ie.OptionalactivationTime));
                NORRIRA.Decoder.Text.L3.IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", NORRIRA.Decoder.Text.L3.IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                NORRIRA.Decoder.Text.L3.IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", NORRIRA.Decoder.Text.L3.IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                NORRIRA.Decoder.Text.L3.IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", NORRIRA.Decoder.Text.L3.IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                NORRIRA.Decoder.Text.L3.IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", NORRIRA.Decoder.Text.L3.IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                NORRIRA.Decoder.Text.L3.IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", NORRIRA.Decoder.Text.L3.IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                NORRIRA.Decoder.Text.L3.IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", NORRIRA.Decoder.Text.L3.IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                NORRIRA.Decoder.Text.L3.IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
                formatData.EndIE();
            }

            string textvalue215_temp = String.Empty;
            textvalue215_temp = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", textvalue215_temp);

            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", NORRIRA.Decoder.Text.L3.IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                NORRIRA.Decoder.Text.L3.IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalwaitTime != null)
            {
                formatData.BeginIE("waitTime", NORRIRA.Decoder.Text.L3.IeWaitTime.GetValueText(ie.OptionalwaitTime));
                NORRIRA.Decoder.Text.L3.IeWaitTime.FormatIE(ie.OptionalwaitTime, formatData, context);
                formatData.EndIE();
            }

            string textvalue217_temp = String.Empty;
            if (ie.rlc_Re_establishIndicatorRb2_3or4 == 0)
                textvalue217_temp = "False";
            else
                textvalue217_temp = "True";
            formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", textvalue217_temp);

            string textvalue218_temp = String.Empty;
            if (ie.rlc_Re_establishIndicatorRb5orAbove == 0)
                textvalue218_temp = "False";
            else
                textvalue218_temp = "True";
            formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", textvalue218_temp);

            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", NORRIRA.Decoder.Text.L3.IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                NORRIRA.Decoder.Text.L3.IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", NORRIRA.Decoder.Text.L3.IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                NORRIRA.Decoder.Text.L3.IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalsupportForChangeOfUE_Capability.HasValue)
            {
                string textvalue220_temp = String.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability.GetValueOrDefault() == 0 && ie.OptionalsupportForChangeOfUE_Capability.HasValue == true)
                    textvalue220_temp = "False";
                else
                    textvalue220_temp = "True";
                formatData.AddField("supportForChangeOfUE-Capability", textvalue220_temp);
            }

            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", NORRIRA.Decoder.Text.L3.IeDefaultConfigForCellFACH.GetValueText(ie.Optionaldummy));
                NORRIRA.Decoder.Text.L3.IeDefaultConfigForCellFACH.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrab_InformationSetup != null)
            {
                formatData.BeginIE("rab-InformationSetup", NORRIRA.Decoder.Text.L3.IeRAB_InformationSetup_r8.GetValueText(ie.Optionalrab_InformationSetup));
                NORRIRA.Decoder.Text.L3.IeRAB_InformationSetup_r8.FormatIE(ie.Optionalrab_InformationSetup, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrb_InformationReleaseList != null)
            {
                formatData.BeginIE("rb-InformationReleaseList", NORRIRA.Decoder.Text.L3.IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
                NORRIRA.Decoder.Text.L3.IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrb_InformationReconfigList != null)
            {
                formatData.BeginIE("rb-InformationReconfigList", NORRIRA.Decoder.Text.L3.IeRB_InformationReconfigList_r8.GetValueText(ie.Optionalrb_InformationReconfigList));
                NORRIRA.Decoder.Text.L3.IeRB_InformationReconfigList_r8.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", NORRIRA.Decoder.Text.L3.IeRB_InformationAffectedList_r8.GetValueText(ie.Optionalrb_InformationAffectedList));
                NORRIRA.Decoder.Text.L3.IeRB_InformationAffectedList_r8.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", NORRIRA.Decoder.Text.L3.IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                NORRIRA.Decoder.Text.L3.IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }

            string textvalue227_temp = String.Empty;
            if (ie.Optionalpdcp_ROHC_TargetMode != null)
            {
                textvalue227_temp = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));
                formatData.AddField("pdcp-ROHC-TargetMode", textvalue227_temp);
            }

            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", NORRIRA.Decoder.Text.L3.IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                NORRIRA.Decoder.Text.L3.IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", NORRIRA.Decoder.Text.L3.IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeUL_DeletedTransChInfoList_r6.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", NORRIRA.Decoder.Text.L3.IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", NORRIRA.Decoder.Text.L3.IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                NORRIRA.Decoder.Text.L3.IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", NORRIRA.Decoder.Text.L3.IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeDL_DeletedTransChInfoList_r7.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInfoList_r9.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInfoList_r9.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", NORRIRA.Decoder.Text.L3.IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                NORRIRA.Decoder.Text.L3.IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", NORRIRA.Decoder.Text.L3.IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                NORRIRA.Decoder.Text.L3.IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", NORRIRA.Decoder.Text.L3.IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                NORRIRA.Decoder.Text.L3.IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", NORRIRA.Decoder.Text.L3.IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                NORRIRA.Decoder.Text.L3.IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", NORRIRA.Decoder.Text.L3.IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                NORRIRA.Decoder.Text.L3.IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", NORRIRA.Decoder.Text.L3.IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
                NORRIRA.Decoder.Text.L3.IeMIMO_Parameters_r9.FormatIE(ie.OptionalmimoParameters, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", NORRIRA.Decoder.Text.L3.IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                NORRIRA.Decoder.Text.L3.IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", NORRIRA.Decoder.Text.L3.IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                NORRIRA.Decoder.Text.L3.IeUL_DPCH_Info_r7.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", NORRIRA.Decoder.Text.L3.IeUL_EDCH_Information_r9.GetValueText(ie.Optionalul_EDCH_Information));
                NORRIRA.Decoder.Text.L3.IeUL_EDCH_Information_r9.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", NORRIRA.Decoder.Text.L3.IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
                NORRIRA.Decoder.Text.L3.IeUL_SecondaryCellInfoFDD.FormatIE(ie.Optionalul_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
            {
                formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128", NORRIRA.Decoder.Text.L3.IeUL_MulticarrierEDCHInfo_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCHInfo_TDD128));
                NORRIRA.Decoder.Text.L3.IeUL_MulticarrierEDCHInfo_TDD128.FormatIE(ie.Optionalul_MulticarrierEDCHInfo_TDD128, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_Information_r9.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_Information_r9.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", NORRIRA.Decoder.Text.L3.IeDL_CommonInformation_r10.GetValueText(ie.Optionaldl_CommonInformation));
                NORRIRA.Decoder.Text.L3.IeDL_CommonInformation_r10.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_List_r8.GetValueText(ie.Optionaldl_InformationPerRL_List));
                NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_List_r8.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", NORRIRA.Decoder.Text.L3.IeDL_SecondaryCellInfoFDD_r10.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
                NORRIRA.Decoder.Text.L3.IeDL_SecondaryCellInfoFDD_r10.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", NORRIRA.Decoder.Text.L3.IeAdditionalDLSecCellInfoListFDD.GetValueText(ie.OptionaladditionalDLSecCellInfoListFDD));
                NORRIRA.Decoder.Text.L3.IeAdditionalDLSecCellInfoListFDD.FormatIE(ie.OptionaladditionalDLSecCellInfoListFDD, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
            {
                formatData.BeginIE("controlChannelDRXInfo-TDD128", NORRIRA.Decoder.Text.L3.IeControlChannelDRXInfo_TDD128_r8.GetValueText(ie.OptionalcontrolChannelDRXInfo_TDD128));
                NORRIRA.Decoder.Text.L3.IeControlChannelDRXInfo_TDD128_r8.FormatIE(ie.OptionalcontrolChannelDRXInfo_TDD128, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", NORRIRA.Decoder.Text.L3.IeSPS_Information_TDD128_r8.GetValueText(ie.Optionalsps_Information_TDD128));
                NORRIRA.Decoder.Text.L3.IeSPS_Information_TDD128_r8.FormatIE(ie.Optionalsps_Information_TDD128, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmu_MIMO_Info_TDD128 != null)
            {
                formatData.BeginIE("mu-MIMO-Info-TDD128", NORRIRA.Decoder.Text.L3.IeMU_MIMO_Info_TDD128.GetValueText(ie.Optionalmu_MIMO_Info_TDD128));
                NORRIRA.Decoder.Text.L3.IeMU_MIMO_Info_TDD128.FormatIE(ie.Optionalmu_MIMO_Info_TDD128, formatData, context);
                formatData.EndIE();
            }

            string textvalue283_temp = String.Empty;
            if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
            {
                textvalue283_temp = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", textvalue283_temp);
            }

            if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
            {
                formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", NORRIRA.Decoder.Text.L3.IeCellDCHMeasOccasionInfo_TDD128_r9.GetValueText(ie.OptionalcellDCHMeasOccasionInfo_TDD128));
                NORRIRA.Decoder.Text.L3.IeCellDCHMeasOccasionInfo_TDD128_r9.FormatIE(ie.OptionalcellDCHMeasOccasionInfo_TDD128, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r10_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r10_IEs ie)
        {
            return "CellUpdateConfirm_r10_IEs";
        }
    }
}
