using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_r10_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r10_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #region integrityProtectionModeInfo
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", ie.OptionalintegrityProtectionModeInfo.GetValueText());
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region cipheringModeInfo
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", ie.OptionalcipheringModeInfo.GetValueText());
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region activationTime
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region delayRestrictionFlag
            if (ie.OptionaldelayRestrictionFlag.HasValue)
            {
                string value;
                value = string.Empty;
                value = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));

                formatData.AddField("delayRestrictionFlag", value);
            }
            #endregion
            #region new-U-RNTI
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", ie.Optionalnew_U_RNTI.GetValueText());
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region new-C-RNTI
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", ie.Optionalnew_C_RNTI.GetValueText());
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region new-DSCH-RNTI
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region new-H-RNTI
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region newPrimary-E-RNTI
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region newSecondary-E-RNTI
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region rrc-StateIndicator
            
            string rrcValue;
            rrcValue = string.Empty;
            rrcValue = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));

            formatData.AddField("rrc-StateIndicator", rrcValue);
            #endregion
            #region ueMobilityStateIndicator
            if (ie.OptionalueMobilityStateIndicator.HasValue)
            {
                string value1;
                value1 = string.Empty;
                value1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));

                formatData.AddField("ueMobilityStateIndicator", value1);
            }
            #endregion
            #region utran-DRX-CycleLengthCoeff
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.Optionalutran_DRX_CycleLengthCoeff.GetValueText());
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region cn-InformationInfo
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region ura-Identity
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region supportForChangeOfUE-Capability
            if (ie.OptionalsupportForChangeOfUE_Capability.HasValue)
            {
                string value2;
                value2 = string.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability== 0)
                {
                    value2 = "False";
                }
                else
                {
                    value2 = "True";
                }

                formatData.AddField("supportForChangeOfUE-Capability", value2);
            }
            #endregion
            #region responseToChangeOfUE-Capability
            if (ie.OptionalresponseToChangeOfUE_Capability != null)
            {
                formatData.BeginIE("responseToChangeOfUE-Capability: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalresponseToChangeOfUE_Capability, formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region defaultConfigForCellFACH
            if (ie.OptionaldefaultConfigForCellFACH != null)
            {
                formatData.BeginIE("defaultConfigForCellFACH", ie.OptionaldefaultConfigForCellFACH.GetValueText());
                ie.OptionaldefaultConfigForCellFACH.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region specificationMode
            string value3;
            value3 = string.Empty;
            if (ie._choice_2 == 0)
            {
                value3 = "complete";
            }
            else if (ie._choice_2 == 1)
            {
                value3 = "preconfiguration";
            }
            else
            {
                value3 = "ERROR Unknown choice";
            }

            formatData.AddField("specificationMode", value3);
            #endregion
            #region complete
            if (ie.Optionalcomplete != null)
            {
                #region rab-InformationReconfigList
                if (ie.Optionalcomplete.Optionalrab_InformationReconfigList != null)
                {
                    formatData.BeginIE("rab-InformationReconfigList", ie.Optionalcomplete.Optionalrab_InformationReconfigList.GetValueText());
                    ie.Optionalcomplete.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region rab-InformationMBMSPtpList
                if (ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList != null)
                {
                    formatData.BeginIE("rab-InformationMBMSPtpList", ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList.GetValueText());
                    ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region rb-InformationReconfigList
                if (ie.Optionalcomplete.Optionalrb_InformationReconfigList != null)
                {
                    formatData.BeginIE("rb-InformationReconfigList", ie.Optionalcomplete.Optionalrb_InformationReconfigList.GetValueText());
                    ie.Optionalcomplete.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region rb-InformationAffectedList
                if (ie.Optionalcomplete.Optionalrb_InformationAffectedList != null)
                {
                    formatData.BeginIE("rb-InformationAffectedList", ie.Optionalcomplete.Optionalrb_InformationAffectedList.GetValueText());
                    ie.Optionalcomplete.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region rb-PDCPContextRelocationList
                if (ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList != null)
                {
                    formatData.BeginIE("rb-PDCPContextRelocationList", ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList.GetValueText());
                    ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region pdcp-ROHC-TargetMode
                if (ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode.HasValue)
                {
                    string value4;
                    value4 = string.Empty;
                    value4 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode.Value));

                    formatData.AddField("pdcp-ROHC-TargetMode", value4);
                }
                #endregion
                #region ul-CommonTransChInfo
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.Optionalul_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region ul-deletedTransChInfoList
                if (ie.Optionalcomplete.Optionalul_deletedTransChInfoList != null)
                {
                    formatData.BeginIE("ul-deletedTransChInfoList", ie.Optionalcomplete.Optionalul_deletedTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region ul-AddReconfTransChInfoList
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region dl-CommonTransChInfo
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", ie.Optionalcomplete.Optionaldl_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region dl-DeletedTransChInfoList
                if (ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
                {
                    formatData.BeginIE("dl-DeletedTransChInfoList", ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region dl-AddReconfTransChInfoList
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
            #endregion
            #region preconfiguration
            if (ie.Optionalpreconfiguration != null)
            {
                string value5;
                value5 = string.Empty;
                if (ie.Optionalpreconfiguration._choice_4 == 0)
                {
                    value5 = "predefinedConfigIdentity";
                }
                else if (ie.Optionalpreconfiguration._choice_4 == 1)
                {
                    value5 = "defaultConfig";
                }
                else
                {
                    value5 = "ERROR Unknown choice";
                }

                formatData.AddField("preConfigMode", value5);

                #region predefinedConfigIdentity
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.GetValueText());
                    ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region defaultConfig
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    string value6;
                    value6 = string.Empty;
                    value6 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", value6);
                    formatData.BeginIE("defaultConfigIdentity", ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.GetValueText());
                    ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
            #endregion
            #region frequencyInfo
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region multi-frequencyInfo
            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", ie.Optionalmulti_frequencyInfo.GetValueText());
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region dtx-drx-TimingInfo
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region dtx-drx-Info
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region hs-scch-LessInfo
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region mimoParameters
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", ie.OptionalmimoParameters.GetValueText());
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region maxAllowedUL-TX-Power
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region ul-DPCH-Info
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region ul-EDCH-Information
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region ul-SecondaryCellInfoFDD
            if (ie.Optionalul_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("ul-SecondaryCellInfoFDD", ie.Optionalul_SecondaryCellInfoFDD.GetValueText());
                ie.Optionalul_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region ul-MulticarrierEDCHInfo-TDD128
            if (ie.Optionalul_MulticarrierEDCHInfo_TDD128 != null)
            {
                formatData.BeginIE("ul-MulticarrierEDCHInfo-TDD128", ie.Optionalul_MulticarrierEDCHInfo_TDD128.GetValueText());
                ie.Optionalul_MulticarrierEDCHInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region dl-HSPDSCH-Information
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region dl-CommonInformation
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region dl-InformationPerRL-List
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region dl-SecondaryCellInfoFDD
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region additionalDLSecCellInfoListFDD
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", ie.OptionaladditionalDLSecCellInfoListFDD.GetValueText());
                ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region controlChannelDRXInfo-TDD128
            if (ie.OptionalcontrolChannelDRXInfo_TDD128 != null)
            {
                formatData.BeginIE("controlChannelDRXInfo-TDD128", ie.OptionalcontrolChannelDRXInfo_TDD128.GetValueText());
                ie.OptionalcontrolChannelDRXInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region sps-Information-TDD128
            if (ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", ie.Optionalsps_Information_TDD128.GetValueText());
                ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region mu-MIMO-Info-TDD128
            if (ie.Optionalmu_MIMO_Info_TDD128 != null)
            {
                formatData.BeginIE("mu-MIMO-Info-TDD128", ie.Optionalmu_MIMO_Info_TDD128.GetValueText());
                ie.Optionalmu_MIMO_Info_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
            #region mbms-PL-ServiceRestrictInfo
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                string value7;
                value7 = string.Empty;
                value7 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                
                formatData.AddField("mbms-PL-ServiceRestrictInfo", value7);
            }
            #endregion
            #region cellDCHMeasOccasionInfo-TDD128
            if (ie.OptionalcellDCHMeasOccasionInfo_TDD128 != null)
            {
                formatData.BeginIE("cellDCHMeasOccasionInfo-TDD128", ie.OptionalcellDCHMeasOccasionInfo_TDD128.GetValueText());
                ie.OptionalcellDCHMeasOccasionInfo_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r10_IEs ie)
        {
            return "RadioBearerReconfiguration_r10_IEs";
        }
    }
}
