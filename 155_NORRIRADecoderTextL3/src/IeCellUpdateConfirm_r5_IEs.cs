using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_r5_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r5_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", NORRIRA.Decoder.Text.L3.IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                NORRIRA.Decoder.Text.L3.IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", NORRIRA.Decoder.Text.L3.IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                NORRIRA.Decoder.Text.L3.IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", NORRIRA.Decoder.Text.L3.IeActivationTime.GetValueText(ie.OptionalactivationTime));
                NORRIRA.Decoder.Text.L3.IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", NORRIRA.Decoder.Text.L3.IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                NORRIRA.Decoder.Text.L3.IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", NORRIRA.Decoder.Text.L3.IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                NORRIRA.Decoder.Text.L3.IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", NORRIRA.Decoder.Text.L3.IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                NORRIRA.Decoder.Text.L3.IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", NORRIRA.Decoder.Text.L3.IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                NORRIRA.Decoder.Text.L3.IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
                formatData.EndIE();
            }

            string s = string.Empty;
            s = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", s);
            if(ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", NORRIRA.Decoder.Text.L3.IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                NORRIRA.Decoder.Text.L3.IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }

            string s1 = string.Empty;
            if(ie.rlc_Re_establishIndicatorRb2_3or4 == 0)
            {
                s1 =  "False";
            }
            else
            {
                s1 =  "True";
            }

            formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", s1);
            string s2 = string.Empty;
            if(ie.rlc_Re_establishIndicatorRb5orAbove == 0)
            {
                s2 =  "False";
            }
            else
            {
                s2 =  "True";
            }

            formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", s2);
            if(ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", NORRIRA.Decoder.Text.L3.IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                NORRIRA.Decoder.Text.L3.IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", NORRIRA.Decoder.Text.L3.IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                NORRIRA.Decoder.Text.L3.IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalrb_InformationReleaseList != null)
            {
                formatData.BeginIE("rb-InformationReleaseList", NORRIRA.Decoder.Text.L3.IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
                NORRIRA.Decoder.Text.L3.IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalrb_InformationReconfigList != null)
            {
                formatData.BeginIE("rb-InformationReconfigList", NORRIRA.Decoder.Text.L3.IeRB_InformationReconfigList_r5.GetValueText(ie.Optionalrb_InformationReconfigList));
                NORRIRA.Decoder.Text.L3.IeRB_InformationReconfigList_r5.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", NORRIRA.Decoder.Text.L3.IeRB_InformationAffectedList_r5.GetValueText(ie.Optionalrb_InformationAffectedList));
                NORRIRA.Decoder.Text.L3.IeRB_InformationAffectedList_r5.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", NORRIRA.Decoder.Text.L3.IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                NORRIRA.Decoder.Text.L3.IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", NORRIRA.Decoder.Text.L3.IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                NORRIRA.Decoder.Text.L3.IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", NORRIRA.Decoder.Text.L3.IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeUL_DeletedTransChInfoList.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", NORRIRA.Decoder.Text.L3.IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            string s3 = string.Empty;
            if(ie._choice_2 == 0)
            {
                s3 = "fdd";
            }
            else
            {
                if(ie._choice_2 == 1)
                {
                    s3 = "tdd";
                }
                else
                {
                    s3 = "ERROR Unknown choice";
                }
            }

            formatData.AddField("modeSpecificTransChInfo", s3);
            if(ie.Optionalfdd != null)
            {
                if(ie.Optionalfdd.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", NORRIRA.Decoder.Text.L3.IeCPCH_SetID.GetValueText(ie.Optionalfdd.Optionaldummy));
                    NORRIRA.Decoder.Text.L3.IeCPCH_SetID.FormatIE(ie.Optionalfdd.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }

                if(ie.Optionalfdd.Optionaldummy2 != null)
                {
                    formatData.BeginIE("dummy2", NORRIRA.Decoder.Text.L3.IeDRAC_StaticInformationList.GetValueText(ie.Optionalfdd.Optionaldummy2));
                    NORRIRA.Decoder.Text.L3.IeDRAC_StaticInformationList.FormatIE(ie.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }
            }

            if(ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", NORRIRA.Decoder.Text.L3.IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                NORRIRA.Decoder.Text.L3.IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", NORRIRA.Decoder.Text.L3.IeDL_DeletedTransChInfoList_r5.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeDL_DeletedTransChInfoList_r5.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInfoList_r5.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }

            if(ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", NORRIRA.Decoder.Text.L3.IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                NORRIRA.Decoder.Text.L3.IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }

            if(ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", NORRIRA.Decoder.Text.L3.IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                NORRIRA.Decoder.Text.L3.IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", NORRIRA.Decoder.Text.L3.IeUL_ChannelRequirement_r5.GetValueText(ie.Optionalul_ChannelRequirement));
                NORRIRA.Decoder.Text.L3.IeUL_ChannelRequirement_r5.FormatIE(ie.Optionalul_ChannelRequirement, formatData, context);
                formatData.EndIE();
            }

            string s4 = string.Empty;
            if(ie._choice_4 == 0)
            {
                s4 = "fdd";
            }
            else
            {
                if(ie._choice_4 == 1)
                {
                    s4 = "tdd";
                }
                else
                {
                    s4 = "ERROR Unknown choice";
                }
            }

            formatData.AddField("modeSpecificPhysChInfo", s4);
            if(ie.Optionalfdd_1 != null)
            {
                if(ie.Optionalfdd_1.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", NORRIRA.Decoder.Text.L3.IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
                    NORRIRA.Decoder.Text.L3.IeDL_PDSCH_Information.FormatIE(ie.Optionalfdd_1.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }
            }

            if(ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_Information.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                NORRIRA.Decoder.Text.L3.IeDL_HSPDSCH_Information.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", NORRIRA.Decoder.Text.L3.IeDL_CommonInformation_r5.GetValueText(ie.Optionaldl_CommonInformation));
                NORRIRA.Decoder.Text.L3.IeDL_CommonInformation_r5.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_List_r5.GetValueText(ie.Optionaldl_InformationPerRL_List));
                NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_List_r5.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }
        } //end method

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r5_IEs ie)
        {
            string s = string.Empty;
            return s;
        } //end method

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r5_IEs ie)
        {
            string s = "CellUpdateConfirm_r5_IEs";
            return s;
        } //end method
    } // end class
} //end namespace
