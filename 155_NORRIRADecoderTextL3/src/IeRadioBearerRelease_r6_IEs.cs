using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_r6_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r6_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue = String.Empty;


            // OPTIONALKEY - OptionalintegrityProtectionModeInfo
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalcipheringModeInfo
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalactivationTime
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_U_RNTI
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_C_RNTI
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_DSCH_RNTI
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalnew_H_RNTI
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalnewPrimary_E_RNTI
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalnewSecondary_E_RNTI
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // KEY - rrc_StateIndicator:rrc_StateIndicator
            fieldValue = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", fieldValue);


            // OPTIONALKEY - Optionalutran_DRX_CycleLengthCoeff
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalcn_InformationInfo
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalsignallingConnectionRelIndication
            if (ie.OptionalsignallingConnectionRelIndication != null)
            {
                fieldValue = String.Format("{0}", CN_DomainIdentityTable.Lookup((CN_DomainIdentity)ie.OptionalsignallingConnectionRelIndication));
                formatData.AddField("signallingConnectionRelIndication", fieldValue);
            }


            // OPTIONALKEY - Optionalura_Identity
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalrab_InformationReconfigList
            if (ie.Optionalrab_InformationReconfigList != null)
            {
                formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList.GetValueText(ie.Optionalrab_InformationReconfigList));
                ie.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // KEY - rb_InformationReleaseList:rb_InformationReleaseList
            formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.rb_InformationReleaseList));
            ie.rb_InformationReleaseList.FormatIE(formatData, context);
            formatData.EndIE();


            // OPTIONALKEY - Optionalrb_InformationReconfigList
            if (ie.Optionalrb_InformationReconfigList != null)
            {
                formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r6.GetValueText(ie.Optionalrb_InformationReconfigList));
                ie.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalrb_InformationAffectedList
            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r6.GetValueText(ie.Optionalrb_InformationAffectedList));
                ie.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_CounterSynchronisationInfo
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalul_CommonTransChInfo
            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalul_deletedTransChInfoList
            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
                ie.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalul_AddReconfTransChInfoList
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r6.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_CommonTransChInfo
            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_DeletedTransChInfoList
            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r5.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                ie.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_AddReconfTransChInfoList
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalfrequencyInfo
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - OptionalmaxAllowedUL_TX_Power
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalul_DPCH_Info
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r6.GetValueText(ie.Optionalul_DPCH_Info));
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalul_EDCH_Information
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r6.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_HSPDSCH_Information
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r6.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_CommonInformation
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r6.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionaldl_InformationPerRL_List
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r6.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }


            // OPTIONALKEY - Optionalmbms_PL_ServiceRestrictInfo
            if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
            {
                fieldValue = String.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup((MBMS_PL_ServiceRestrictInfo_r6)ie.Optionalmbms_PL_ServiceRestrictInfo));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", fieldValue);
            }


            // OPTIONALKEY - Optionalmbms_RB_ListReleasedToChangeTransferMode
            if (ie.Optionalmbms_RB_ListReleasedToChangeTransferMode != null)
            {
                formatData.BeginIE("mbms-RB-ListReleasedToChangeTransferMode", IeRB_InformationReleaseList.GetValueText(ie.Optionalmbms_RB_ListReleasedToChangeTransferMode));
                ie.Optionalmbms_RB_ListReleasedToChangeTransferMode.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r6_IEs ie)
        {
            string text = String.Empty;


            return text;
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r6_IEs ie)
        {
            return "RadioBearerRelease_r6_IEs";
        }
    }
}
