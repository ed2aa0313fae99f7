#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
# region Generated File
        
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReconfiguration_r7_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r7_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#pragma warning restore 1591

            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionaldelayRestrictionFlag.HasValue)
            {
                String LookupResult3 = String.Empty;
                LookupResult3 = String.Format("{0}", DelayRestrictionFlagTable.Lookup(ie.OptionaldelayRestrictionFlag.Value));
                formatData.AddField("delayRestrictionFlag", LookupResult3);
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
                    
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            {
                String LookupResult4 = String.Empty;
                LookupResult4 = String.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                formatData.AddField("rrc-StateIndicator", LookupResult4);
            }
                    
            if (ie.OptionalueMobilityStateIndicator.HasValue)
            {
                String LookupResult5 = String.Empty;
                LookupResult5 = String.Format("{0}", High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
                formatData.AddField("ueMobilityStateIndicator", LookupResult5);
            }
                    
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (((int?)ie.OptionalsupportForChangeOfUE_Capability).HasValue)
            {
                String LookupResult6 = String.Empty;
                if (ie.OptionalsupportForChangeOfUE_Capability != null && ie.OptionalsupportForChangeOfUE_Capability == 0)
                {
                    LookupResult6 = "False";
                }
                else
                {
                    LookupResult6 = "True";
                }
                
                formatData.AddField("supportForChangeOfUE-Capability", LookupResult6);
            }
                    
            if (ie.OptionalresponseToChangeOfUE_Capability != null)
            {
                formatData.BeginIE("responseToChangeOfUE-Capability: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalresponseToChangeOfUE_Capability));
                ie.OptionalresponseToChangeOfUE_Capability.FormatIE(formatData, context);
                formatData.EndIE();
            }
                        
            {
                String LookupResult7 = String.Empty;
                if (ie._choice_2 == 0)
                {
                    LookupResult7 = "complete";
                }
                else if (ie._choice_2 == 1)
                {
                    LookupResult7 = "preconfiguration";
                }
                else
                {
                    LookupResult7 = "ERROR Unknown choice";
                }
                
                formatData.AddField("specificationMode", LookupResult7);
            }
                        
            if (ie.Optionalcomplete != null)
            {
                if (ie.Optionalcomplete.Optionalrab_InformationReconfigList != null)
                {
                    formatData.BeginIE("rab-InformationReconfigList", IeRAB_InformationReconfigList.GetValueText(ie.Optionalcomplete.Optionalrab_InformationReconfigList));
                    ie.Optionalcomplete.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList != null)
                {
                    formatData.BeginIE("rab-InformationMBMSPtpList", IeRAB_InformationMBMSPtpList.GetValueText(ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList));
                    ie.Optionalcomplete.Optionalrab_InformationMBMSPtpList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalrb_InformationReconfigList != null)
                {
                    formatData.BeginIE("rb-InformationReconfigList", IeRB_InformationReconfigList_r7.GetValueText(ie.Optionalcomplete.Optionalrb_InformationReconfigList));
                    ie.Optionalcomplete.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalrb_InformationAffectedList != null)
                {
                    formatData.BeginIE("rb-InformationAffectedList", IeRB_InformationAffectedList_r7.GetValueText(ie.Optionalcomplete.Optionalrb_InformationAffectedList));
                    ie.Optionalcomplete.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList != null)
                {
                    formatData.BeginIE("rb-PDCPContextRelocationList", IeRB_PDCPContextRelocationList.GetValueText(ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList));
                    ie.Optionalcomplete.Optionalrb_PDCPContextRelocationList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode.HasValue)
                {
                    String LookupResult8 = String.Empty;
                    LookupResult8 = String.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode.Value));
                    formatData.AddField("pdcp-ROHC-TargetMode", LookupResult8);
                }
                    
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionalul_CommonTransChInfo));
                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalul_deletedTransChInfoList != null)
                {
                    formatData.BeginIE("ul-deletedTransChInfoList", IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalcomplete.Optionalul_deletedTransChInfoList));
                    ie.Optionalcomplete.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList));
                    ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionaldl_CommonTransChInfo));
                    ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
                {
                    formatData.BeginIE("dl-DeletedTransChInfoList", IeDL_DeletedTransChInfoList_r7.GetValueText(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList));
                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList));
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
                        
            if (ie.Optionalpreconfiguration != null)
            {
                {
                    String LookupResult9 = String.Empty;
                    if (ie.Optionalpreconfiguration._choice_4 == 0)
                    {
                        LookupResult9 = "predefinedConfigIdentity";
                    }
                    else if (ie.Optionalpreconfiguration._choice_4 == 1)
                    {
                        LookupResult9 = "defaultConfig";
                    }
                    else
                    {
                        LookupResult9 = "ERROR Unknown choice";
                    }
                    
                    formatData.AddField("preConfigMode", LookupResult9);
                }
                            
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                    
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    String LookupResult10 = String.Empty;
                    LookupResult10 = String.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", LookupResult10);
                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
                    
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalmimoParameters != null)
            {
                formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r7.GetValueText(ie.OptionalmimoParameters));
                ie.OptionalmimoParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r7.GetValueText(ie.Optionalul_EDCH_Information));
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r7.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r7.GetValueText(ie.Optionaldl_CommonInformation));
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionaldl_InformationPerRL_List));
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.Optionalmbms_PL_ServiceRestrictInfo.HasValue)
            {
                String LookupResult11 = String.Empty;
                LookupResult11 = String.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
                formatData.AddField("mbms-PL-ServiceRestrictInfo", LookupResult11);
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r7_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_r7_IEs ie)
        {
            return "RadioBearerReconfiguration_r7_IEs";
        }
    }
    # endregion
}
#pragma warning restore 1591
