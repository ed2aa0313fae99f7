using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_r4_IEs
    {
        public static void FormatIE(this Messages.L3.IeCellUpdateConfirm_r4_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", Text.L3.IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                Text.L3.IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", Text.L3.IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                Text.L3.IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", Text.L3.IeActivationTime.GetValueText(ie.OptionalactivationTime));
                Text.L3.IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", Text.L3.IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                Text.L3.IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", Text.L3.IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                Text.L3.IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", Text.L3.IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                Text.L3.IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
                formatData.EndIE();
            }
            string s8 = String.Empty;
            s8 = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", s8);
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", Text.L3.IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                Text.L3.IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }
            string s9 = String.Empty;
            if (ie.rlc_Re_establishIndicatorRb2_3or4 == 0)
            {
                s9 = "False";
            }
            else
            {
                s9 = "True";
            }
            formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", s9);
            string s10 = String.Empty;
            if (ie.rlc_Re_establishIndicatorRb5orAbove == 0)
            {
                s10 = "False";
            }
            else
            {
                s10 = "True";
            }
            formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", s10);
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", Text.L3.IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                Text.L3.IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", Text.L3.IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                Text.L3.IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrb_InformationReleaseList != null)
            {
                formatData.BeginIE("rb-InformationReleaseList", Text.L3.IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
                Text.L3.IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrb_InformationReconfigList != null)
            {
                formatData.BeginIE("rb-InformationReconfigList", Text.L3.IeRB_InformationReconfigList_r4.GetValueText(ie.Optionalrb_InformationReconfigList));
                Text.L3.IeRB_InformationReconfigList_r4.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", Text.L3.IeRB_InformationAffectedList.GetValueText(ie.Optionalrb_InformationAffectedList));
                Text.L3.IeRB_InformationAffectedList.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", Text.L3.IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                Text.L3.IeDL_CounterSynchronisationInfo.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", Text.L3.IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                Text.L3.IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", Text.L3.IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
                Text.L3.IeUL_DeletedTransChInfoList.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", Text.L3.IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                Text.L3.IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            string s29 = String.Empty;
            if (ie._choice_2 == 0)
            {
                s29 = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                s29 = "tdd";
            }
            else
            {
                s29 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificTransChInfo", s29);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", Text.L3.IeCPCH_SetID.GetValueText(ie.Optionalfdd.Optionaldummy));
                    Text.L3.IeCPCH_SetID.FormatIE(ie.Optionalfdd.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionaldummy2 != null)
                {
                    formatData.BeginIE("dummy2", Text.L3.IeDRAC_StaticInformationList.GetValueText(ie.Optionalfdd.Optionaldummy2));
                    Text.L3.IeDRAC_StaticInformationList.FormatIE(ie.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", Text.L3.IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                Text.L3.IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", Text.L3.IeDL_DeletedTransChInfoList.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                Text.L3.IeDL_DeletedTransChInfoList.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", Text.L3.IeDL_AddReconfTransChInfoList_r4.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                Text.L3.IeDL_AddReconfTransChInfoList_r4.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", Text.L3.IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                Text.L3.IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", Text.L3.IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                Text.L3.IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", Text.L3.IeUL_ChannelRequirement_r4.GetValueText(ie.Optionalul_ChannelRequirement));
                Text.L3.IeUL_ChannelRequirement_r4.FormatIE(ie.Optionalul_ChannelRequirement, formatData, context);
                formatData.EndIE();
            }
            string s47 = String.Empty;
            if (ie._choice_4 == 0)
            {
                s47 = "fdd";
            }
            else if (ie._choice_4 == 1)
            {
                s47 = "tdd";
            }
            else
            {
                s47 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificPhysChInfo", s47);
            if (ie.Optionalfdd_1 != null)
            {
                if (ie.Optionalfdd_1.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", Text.L3.IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
                    Text.L3.IeDL_PDSCH_Information.FormatIE(ie.Optionalfdd_1.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", Text.L3.IeDL_CommonInformation_r4.GetValueText(ie.Optionaldl_CommonInformation));
                Text.L3.IeDL_CommonInformation_r4.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", Text.L3.IeDL_InformationPerRL_List_r4.GetValueText(ie.Optionaldl_InformationPerRL_List));
                Text.L3.IeDL_InformationPerRL_List_r4.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this Messages.L3.IeCellUpdateConfirm_r4_IEs ie)
        {
            string result = String.Empty;
            return result;
        }

        public static string GetName(this Messages.L3.IeCellUpdateConfirm_r4_IEs ie)
        {
            return "CellUpdateConfirm_r4_IEs";
        }

    }
}
