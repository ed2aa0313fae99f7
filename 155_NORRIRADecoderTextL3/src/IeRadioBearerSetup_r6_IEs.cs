using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerSetup_r6_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r6_IEs ie, FormatData formatData, TextDecoderContext context)
        {
    
            if (ie.OptionalintegrityProtectionModeInfo != null)
            {
                formatData.BeginIE("integrityProtectionModeInfo", ie.OptionalintegrityProtectionModeInfo.GetValueText());
                ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.OptionalcipheringModeInfo != null)
            {
                formatData.BeginIE("cipheringModeInfo", ie.OptionalcipheringModeInfo.GetValueText());
                ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalnew_U_RNTI != null)
            {
                formatData.BeginIE("new-U-RNTI", ie.Optionalnew_U_RNTI.GetValueText());
                ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalnew_C_RNTI != null)
            {
                formatData.BeginIE("new-C-RNTI", ie.Optionalnew_C_RNTI.GetValueText());
                ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalnew_DSCH_RNTI != null)
            {
                formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
                ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalnew_H_RNTI != null)
            {
                formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
                ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.OptionalnewPrimary_E_RNTI != null)
            {
                formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
                ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.OptionalnewSecondary_E_RNTI != null)
            {
                formatData.BeginIE("newSecondary-E-RNTI", ie.OptionalnewSecondary_E_RNTI.GetValueText());
                ie.OptionalnewSecondary_E_RNTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
                {
                    string valueText = string.Empty;
                   valueText = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
            
                    formatData.AddField("rrc-StateIndicator", valueText);
                }
    
            if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.Optionalutran_DRX_CycleLengthCoeff.GetValueText());
                ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalura_Identity != null)
            {
                formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
                ie.Optionalura_Identity.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalcn_InformationInfo != null)
            {
                formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
                ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
                {
                    string valueText = string.Empty;
                    if (ie._choice_2 == 0)
                    {valueText = "complete";}
                    else if (ie._choice_2 == 1)
                    {valueText = "dummy";}
                    else 
                    {valueText = "ERROR Unknown choice";}
            
                    formatData.AddField("specificationMode", valueText);
                }
    
            if (ie.Optionalcomplete != null)
            {
                if (ie.Optionalcomplete.Optionalsrb_InformationSetupList != null)
                {
                    formatData.BeginIE("srb-InformationSetupList", ie.Optionalcomplete.Optionalsrb_InformationSetupList.GetValueText());
                    ie.Optionalcomplete.Optionalsrb_InformationSetupList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalrab_InformationSetupList != null)
                {
                    formatData.BeginIE("rab-InformationSetupList", ie.Optionalcomplete.Optionalrab_InformationSetupList.GetValueText());
                    ie.Optionalcomplete.Optionalrab_InformationSetupList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalrab_InformationReconfigList != null)
                {
                    formatData.BeginIE("rab-InformationReconfigList", ie.Optionalcomplete.Optionalrab_InformationReconfigList.GetValueText());
                    ie.Optionalcomplete.Optionalrab_InformationReconfigList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalrb_InformationReconfigList != null)
                {
                    formatData.BeginIE("rb-InformationReconfigList", ie.Optionalcomplete.Optionalrb_InformationReconfigList.GetValueText());
                    ie.Optionalcomplete.Optionalrb_InformationReconfigList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalrb_InformationAffectedList != null)
                {
                    formatData.BeginIE("rb-InformationAffectedList", ie.Optionalcomplete.Optionalrb_InformationAffectedList.GetValueText());
                    ie.Optionalcomplete.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionaldl_CounterSynchronisationInfo != null)
                {
                    formatData.BeginIE("dl-CounterSynchronisationInfo", ie.Optionalcomplete.Optionaldl_CounterSynchronisationInfo.GetValueText());
                    ie.Optionalcomplete.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode != null)
                {
                    {
                        string valueText = string.Empty;
                       valueText = string.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalcomplete.Optionalpdcp_ROHC_TargetMode.Value));
                
                        formatData.AddField("pdcp-ROHC-TargetMode", valueText);
                    }
                }
        
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.Optionalul_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalul_deletedTransChInfoList != null)
                {
                    formatData.BeginIE("ul-deletedTransChInfoList", ie.Optionalcomplete.Optionalul_deletedTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", ie.Optionalcomplete.Optionaldl_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
                {
                    formatData.BeginIE("dl-DeletedTransChInfoList", ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
            }
    
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("rab-Info", ie.Optionaldummy.rab_Info.GetValueText());
                ie.Optionaldummy.rab_Info.FormatIE(formatData, context);
                formatData.EndIE();
        
                {
                    string valueText = string.Empty;
                   valueText = string.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionaldummy.defaultConfigMode));
            
                    formatData.AddField("defaultConfigMode", valueText);
                }
        
                formatData.BeginIE("defaultConfigIdentity", ie.Optionaldummy.defaultConfigIdentity.GetValueText());
                ie.Optionaldummy.defaultConfigIdentity.FormatIE(formatData, context);
                formatData.EndIE();
        
                if (ie.Optionaldummy.Optionalrb_InformationChangedList != null)
                {
                    formatData.BeginIE("rb-InformationChangedList", ie.Optionaldummy.Optionalrb_InformationChangedList.GetValueText());
                    ie.Optionaldummy.Optionalrb_InformationChangedList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
        
                formatData.BeginIE("powerOffsetInfoShort", ie.Optionaldummy.powerOffsetInfoShort.GetValueText());
                ie.Optionaldummy.powerOffsetInfoShort.FormatIE(formatData, context);
                formatData.EndIE();
        
            }
    
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
                ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalul_DPCH_Info != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalul_DPCH_Info.GetValueText());
                ie.Optionalul_DPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalul_EDCH_Information != null)
            {
                formatData.BeginIE("ul-EDCH-Information", ie.Optionalul_EDCH_Information.GetValueText());
                ie.Optionalul_EDCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionaldl_HSPDSCH_Information.GetValueText());
                ie.Optionaldl_HSPDSCH_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
                ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
                ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
    
            if (ie.Optionalmbms_PL_ServiceRestrictInfo != null)
            {
                {
                    string valueText = string.Empty;
                   valueText = string.Format("{0}", MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
            
                    formatData.AddField("mbms-PL-ServiceRestrictInfo", valueText);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r6_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r6_IEs ie)
        {
            return "RadioBearerSetup_r6_IEs";
        }
    }
}
