namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdateConfirm_r3_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r3_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
            IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
            formatData.EndIE();
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
                formatData.EndIE();
            }
            string rrc_StateIndicatorText = string.Empty;
            rrc_StateIndicatorText = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicatorText);
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
                formatData.EndIE();
            }
            string rlc_Re_establishIndicatorRb2_3or4Text = string.Empty;
            if (ie.rlc_Re_establishIndicatorRb2_3or4 == 0)
                rlc_Re_establishIndicatorRb2_3or4Text = "False";
            else
                rlc_Re_establishIndicatorRb2_3or4Text = "True";
            formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", rlc_Re_establishIndicatorRb2_3or4Text);
            string rlc_Re_establishIndicatorRb5orAboveText = string.Empty;
            if (ie.rlc_Re_establishIndicatorRb5orAbove == 0)
                rlc_Re_establishIndicatorRb5orAboveText = "False";
            else
                rlc_Re_establishIndicatorRb5orAboveText = "True";
            formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", rlc_Re_establishIndicatorRb5orAboveText);
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrb_InformationReleaseList != null)
            {
                formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
                IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrb_InformationReconfigList != null)
            {
                formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList.GetValueText(ie.Optionalrb_InformationReconfigList));
                IeRB_InformationReconfigList.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList.GetValueText(ie.Optionalrb_InformationAffectedList));
                IeRB_InformationAffectedList.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                IeDL_CounterSynchronisationInfo.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo.GetValueText(ie.Optionalul_CommonTransChInfo));
                IeUL_CommonTransChInfo.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
                IeUL_DeletedTransChInfoList.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            string modeSpecificTransChInfoText = string.Empty;
            if (ie._choice_2 == 0)
                modeSpecificTransChInfoText = "fdd";
            else if (ie._choice_2 == 1)
                modeSpecificTransChInfoText = "tdd";
            else
                modeSpecificTransChInfoText = "ERROR Unknown choice";
            formatData.AddField("modeSpecificTransChInfo", modeSpecificTransChInfoText);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", IeCPCH_SetID.GetValueText(ie.Optionalfdd.Optionaldummy));
                    IeCPCH_SetID.FormatIE(ie.Optionalfdd.Optionaldummy, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionaldummy2 != null)
                {
                    formatData.BeginIE("dummy2", IeDRAC_StaticInformationList.GetValueText(ie.Optionalfdd.Optionaldummy2));
                    IeDRAC_StaticInformationList.FormatIE(ie.Optionalfdd.Optionaldummy2, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo.GetValueText(ie.Optionaldl_CommonTransChInfo));
                IeDL_CommonTransChInfo.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                IeDL_DeletedTransChInfoList.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                IeDL_AddReconfTransChInfoList.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement.GetValueText(ie.Optionalul_ChannelRequirement));
                IeUL_ChannelRequirement.FormatIE(ie.Optionalul_ChannelRequirement, formatData, context);
                formatData.EndIE();
            }
            string modeSpecificPhysChInfoText = string.Empty;
            if (ie._choice_4 == 0)
                modeSpecificPhysChInfoText = "fdd";
            else if (ie._choice_4 == 1)
                modeSpecificPhysChInfoText = "tdd";
            else
                modeSpecificPhysChInfoText = "ERROR Unknown choice";
            formatData.AddField("modeSpecificPhysChInfo", modeSpecificPhysChInfoText);
            if ((ie.Optionalfdd_1 != null) && (ie.Optionalfdd_1.Optionaldummy != null))
            {
                formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
                IeDL_PDSCH_Information.FormatIE(ie.Optionalfdd_1.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation.GetValueText(ie.Optionaldl_CommonInformation));
                IeDL_CommonInformation.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List.GetValueText(ie.Optionaldl_InformationPerRL_List));
                IeDL_InformationPerRL_List.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r3_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r3_IEs ie)
        {
            return "CellUpdateConfirm_r3_IEs";
        }
    }

    #pragma warning restore 162
}
