using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r5_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r5_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {

            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", NORRIRA.Decoder.Text.L3.IeActivationTime.GetValueText(ie.OptionalactivationTime));
                NORRIRA.Decoder.Text.L3.IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData,context);

                formatData.EndIE();
            }        

            {
                formatData.BeginIE("new-U-RNTI", NORRIRA.Decoder.Text.L3.IeU_RNTI.GetValueText(ie.new_U_RNTI));
                NORRIRA.Decoder.Text.L3.IeU_RNTI.FormatIE(ie.new_U_RNTI, formatData,context);

                formatData.EndIE();
            } 
            if (ie.Optionalnew_c_RNTI != null)
            {
                formatData.BeginIE("new-c-RNTI", NORRIRA.Decoder.Text.L3.IeC_RNTI.GetValueText(ie.Optionalnew_c_RNTI));
                NORRIRA.Decoder.Text.L3.IeC_RNTI.FormatIE(ie.Optionalnew_c_RNTI, formatData,context);

                formatData.EndIE();
            }        

            {
                string fieldValue = string.Empty;

                fieldValue = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));

                formatData.AddField("rrc-StateIndicator", fieldValue);

            }

            {
                formatData.BeginIE("utran-DRX-CycleLengthCoeff", NORRIRA.Decoder.Text.L3.IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.utran_DRX_CycleLengthCoeff));
                NORRIRA.Decoder.Text.L3.IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.utran_DRX_CycleLengthCoeff, formatData,context);

                formatData.EndIE();
            } 
            if (ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", NORRIRA.Decoder.Text.L3.IeCapabilityUpdateRequirement_r5.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                NORRIRA.Decoder.Text.L3.IeCapabilityUpdateRequirement_r5.FormatIE(ie.OptionalcapabilityUpdateRequirement, formatData,context);

                formatData.EndIE();
            }        

            {
                string enumValue = string.Empty;
                if (ie._choice_2 == 0) { 
                    enumValue = "complete";
                } else if (ie._choice_2 == 1) { 
                    enumValue = "preconfiguration";
                } else {
                    enumValue = "ERROR Unknown choice";
                }

                 formatData.AddField("specificationMode", enumValue);
            }
            if (ie.Optionalcomplete != null) {

                {
                    formatData.BeginIE("srb-InformationSetupList", NORRIRA.Decoder.Text.L3.IeSRB_InformationSetupList2.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                    NORRIRA.Decoder.Text.L3.IeSRB_InformationSetupList2.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData,context);

                    formatData.EndIE();
                } 
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", NORRIRA.Decoder.Text.L3.IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionalul_CommonTransChInfo));
                    NORRIRA.Decoder.Text.L3.IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionalul_CommonTransChInfo, formatData,context);

                    formatData.EndIE();
                }        
                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", NORRIRA.Decoder.Text.L3.IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList));
                    NORRIRA.Decoder.Text.L3.IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList, formatData,context);

                    formatData.EndIE();
                }        
                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null)
                {
                    formatData.BeginIE("dl-CommonTransChInfo", NORRIRA.Decoder.Text.L3.IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionaldl_CommonTransChInfo));
                    NORRIRA.Decoder.Text.L3.IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionaldl_CommonTransChInfo, formatData,context);

                    formatData.EndIE();
                }        
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInfoList_r4.GetValueText(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList));
                    NORRIRA.Decoder.Text.L3.IeDL_AddReconfTransChInfoList_r4.FormatIE(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList, formatData,context);

                    formatData.EndIE();
                }        
            }
            if (ie.Optionalpreconfiguration != null) {

                {
                    string enumValue = string.Empty;
                    if (ie.Optionalpreconfiguration._choice_4 == 0) { 
                        enumValue = "predefinedConfigIdentity";
                    } else if (ie.Optionalpreconfiguration._choice_4 == 1) { 
                        enumValue = "defaultConfig";
                    } else {
                        enumValue = "ERROR Unknown choice";
                    }

                     formatData.AddField("preConfigMode", enumValue);
                }
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", NORRIRA.Decoder.Text.L3.IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    NORRIRA.Decoder.Text.L3.IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData,context);

                    formatData.EndIE();
                }        
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    {
                        string fieldValue = string.Empty;

                        fieldValue = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));

                        formatData.AddField("defaultConfigMode", fieldValue);

                    }

                    {
                        formatData.BeginIE("defaultConfigIdentity", NORRIRA.Decoder.Text.L3.IeDefaultConfigIdentity_r5.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                        NORRIRA.Decoder.Text.L3.IeDefaultConfigIdentity_r5.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData,context);

                        formatData.EndIE();
                    } 
                }        
            }


            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", NORRIRA.Decoder.Text.L3.IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                NORRIRA.Decoder.Text.L3.IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData,context);

                formatData.EndIE();
            }        
            if (ie.OptionalmaxAllowedUL_TX_Power != null)
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", NORRIRA.Decoder.Text.L3.IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                NORRIRA.Decoder.Text.L3.IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData,context);

                formatData.EndIE();
            }        
            if (ie.Optionalul_ChannelRequirement != null)
            {
                formatData.BeginIE("ul-ChannelRequirement", NORRIRA.Decoder.Text.L3.IeUL_ChannelRequirement_r4.GetValueText(ie.Optionalul_ChannelRequirement));
                NORRIRA.Decoder.Text.L3.IeUL_ChannelRequirement_r4.FormatIE(ie.Optionalul_ChannelRequirement, formatData,context);

                formatData.EndIE();
            }        
            if (ie.Optionaldl_CommonInformation != null)
            {
                formatData.BeginIE("dl-CommonInformation", NORRIRA.Decoder.Text.L3.IeDL_CommonInformation_r4.GetValueText(ie.Optionaldl_CommonInformation));
                NORRIRA.Decoder.Text.L3.IeDL_CommonInformation_r4.FormatIE(ie.Optionaldl_CommonInformation, formatData,context);

                formatData.EndIE();
            }        
            if (ie.Optionaldl_InformationPerRL_List != null)
            {
                formatData.BeginIE("dl-InformationPerRL-List", NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_List_r5bis.GetValueText(ie.Optionaldl_InformationPerRL_List));
                NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_List_r5bis.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData,context);

                formatData.EndIE();
            }        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r5_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r5_IEs ie)
        {
            return "RRCConnectionSetup_r5_IEs";
        }

	}
}
