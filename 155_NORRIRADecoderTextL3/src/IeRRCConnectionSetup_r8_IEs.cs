using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeRRCConnectionSetup_r8_IEs
    {

        public static void FormatIE(this TpMessages.IeRRCConnectionSetup_r8_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("new-U-RNTI", ie.new_U_RNTI.GetValueText());
            IeU_RNTI.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();
            if (ie.Optionalnew_c_RNTI != null)
            {
                formatData.BeginIE("new-c-RNTI", ie.Optionalnew_c_RNTI.GetValueText());
                IeC_RNTI.FormatIE(ie.Optionalnew_c_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
                IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
                IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            var valueStringrrc_StateIndicator = String.Empty;

            valueStringrrc_StateIndicator = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            formatData.AddField("rrc-StateIndicator", valueStringrrc_StateIndicator);
            formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.utran_DRX_CycleLengthCoeff.GetValueText());
            IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.utran_DRX_CycleLengthCoeff, formatData, context);
            formatData.EndIE();
            if (ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", ie.OptionalcapabilityUpdateRequirement.GetValueText());
                IeCapabilityUpdateRequirement_r8.FormatIE(ie.OptionalcapabilityUpdateRequirement, formatData, context);
                formatData.EndIE();
            }
            var valueStringsupportForChangeOfUE_Capability = String.Empty;

            if (ie.supportForChangeOfUE_Capability == 0)
                valueStringsupportForChangeOfUE_Capability = "False";
            else
                valueStringsupportForChangeOfUE_Capability = "True";
            formatData.AddField("supportForChangeOfUE-Capability", valueStringsupportForChangeOfUE_Capability);
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", ie.Optionaldummy.GetValueText());
                IeDefaultConfigForCellFACH.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            var valueStringcontent = String.Empty;

            if (ie._choice_2 == 0)
                valueStringcontent = "complete";
            else if (ie._choice_2 == 1)
                valueStringcontent = "preconfiguration";
            else
                valueStringcontent = "ERROR Unknown choice";
            formatData.AddField("specificationMode", valueStringcontent);
            if (ie.Optionalcomplete != null)
            {
                formatData.BeginIE("srb-InformationSetupList", ie.Optionalcomplete.srb_InformationSetupList.GetValueText());
                IeSRB_InformationSetupList2_r8.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
                formatData.EndIE();
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.Optionalul_CommonTransChInfo.GetValueText());
                    IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionalul_CommonTransChInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.GetValueText());
                    IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", ie.Optionalcomplete.Optionaldl_CommonTransChInfo.GetValueText());
                    IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionaldl_CommonTransChInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.GetValueText());
                    IeDL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalpreconfiguration != null)
            {
                var valueStringpredefinedConfigIdentity_defaultConfig = String.Empty;

                if (ie.Optionalpreconfiguration._choice_4 == 0)
                    valueStringpredefinedConfigIdentity_defaultConfig = "predefinedConfigIdentity";
                else if (ie.Optionalpreconfiguration._choice_4 == 1)
                    valueStringpredefinedConfigIdentity_defaultConfig = "defaultConfig";
                else
                    valueStringpredefinedConfigIdentity_defaultConfig = "ERROR Unknown choice";
                formatData.AddField("preConfigMode", valueStringpredefinedConfigIdentity_defaultConfig);
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.GetValueText());
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    var valueStringdefaultConfigMode = String.Empty;

                    valueStringdefaultConfigMode = String.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", valueStringdefaultConfigMode);
                    formatData.BeginIE("defaultConfigIdentity", ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.GetValueText());
                    IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", ie.Optionalmulti_frequencyInfo.GetValueText());
                IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
                IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
                IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
                IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
                IeUL_DPCH_Info_r7.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
                IeUL_EDCH_Information_r8.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
                IeDL_HSPDSCH_Information_r8.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
                IeDL_CommonInformation_r8.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
                IeDL_InformationPerRL_List_r8.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
                IeDL_SecondaryCellInfoFDD.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", ie.Optionalsps_Information_TDD128.GetValueText());
                IeSPS_Information_TDD128_r8.FormatIE(ie.Optionalsps_Information_TDD128, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IeRRCConnectionSetup_r8_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeRRCConnectionSetup_r8_IEs ie)
        {
            return "RRCConnectionSetup_r8_IEs";
        }

    }
}
