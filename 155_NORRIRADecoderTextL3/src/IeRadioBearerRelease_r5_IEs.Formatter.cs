#pragma warning disable 108, 114
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Linq;
using System.Xml.XPath;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_r5_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            // Type is: enumerated
            string rrc_StateIndicator = string.Empty;
            rrc_StateIndicator = string.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", rrc_StateIndicator);
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsignallingConnectionRelIndication.HasValue)
            {
                string signallingConnectionRelIndication = string.Empty;
                signallingConnectionRelIndication = string.Format("{0}", Tables.CN_DomainIdentityTable.Lookup(ie.OptionalsignallingConnectionRelIndication.Value));
                formatData.AddField("signallingConnectionRelIndication", signallingConnectionRelIndication);
            }
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalrab_InformationReconfigList != null)
            {
                formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList.GetValueText(ie.Optionalrab_InformationReconfigList));
                ie.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("rb-InformationReleaseList", IeRB_InformationReleaseList.GetValueText(ie.rb_InformationReleaseList));
            ie.rb_InformationReleaseList.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalrb_InformationAffectedList != null)
            {
                formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r5.GetValueText(ie.Optionalrb_InformationAffectedList));
                ie.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CounterSynchronisationInfo != null)
            {
                formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
                ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_CommonTransChInfo != null)
            {
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
                ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_deletedTransChInfoList != null)
            {
                formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList.GetValueText(ie.Optionalul_deletedTransChInfoList));
                ie.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
                ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldummy != null)
            {
                // Choice
                string dummy = string.Empty;
                if (ie.Optionaldummy._choice_2 == (int)Optionaldummy_PossibleValues.Optionaldummyfdd)
                {
                    dummy = "fdd";
                }
                else if (ie.Optionaldummy._choice_2 == (int)Optionaldummy_PossibleValues.Optionaldummytdd)
                {
                    dummy = "tdd";
                }
                else
                {
                    dummy = "ERROR Unknown choice";
                }
                formatData.AddField("dummy", dummy);
                if (ie.Optionaldummy.Optionalfdd != null)
                {
                    if (ie.Optionaldummy.Optionalfdd.Optionaldummy1 != null)
                    {
                        formatData.BeginIE("dummy1", IeCPCH_SetID.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy1));
                        ie.Optionaldummy.Optionalfdd.Optionaldummy1.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionaldummy.Optionalfdd.Optionaldummy2 != null)
                    {
                        formatData.BeginIE("dummy2", IeDRAC_StaticInformationList.GetValueText(ie.Optionaldummy.Optionalfdd.Optionaldummy2));
                        ie.Optionaldummy.Optionalfdd.Optionaldummy2.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionaldummy.Optionaltdd != null)
                {
                }
            }
            if (ie.Optionaldl_CommonTransChInfo != null)
            {
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
                ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_DeletedTransChInfoList != null)
            {
                formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r5.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
                ie.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
                ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", IeUL_ChannelRequirement_r5.GetValueText(ie.Optionalul_ChannelRequirement));
                ie.Optionalul_ChannelRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }
            // Choice
            string modeSpecificPhysChInfo = string.Empty;
            if (ie._choice_4 == (int)_choice_4_PossibleValues.fdd)
            {
                modeSpecificPhysChInfo = "fdd";
            }
            else if (ie._choice_4 == (int)_choice_4_PossibleValues.tdd)
            {
                modeSpecificPhysChInfo = "tdd";
            }
            else
            {
                modeSpecificPhysChInfo = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificPhysChInfo", modeSpecificPhysChInfo);
            if (ie.Optionalfdd_1 != null)
            {
                if (ie.Optionalfdd_1.Optionaldummy != null)
                {
                    formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalfdd_1.Optionaldummy));
                    ie.Optionalfdd_1.Optionaldummy.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionaltdd_1 != null)
            {
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r5.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r5.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r5_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_r5_IEs ie)
        {
            return "RadioBearerRelease_r5_IEs";
        }
    }
}
