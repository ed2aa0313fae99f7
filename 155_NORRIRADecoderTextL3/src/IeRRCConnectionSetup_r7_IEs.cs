using System.Linq;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r7_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r7_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalactivationTime != null) 
            {
                formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
                IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);

                formatData.EndIE();
            }

            formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.new_U_RNTI));
            IeU_RNTI.FormatIE(ie.new_U_RNTI, formatData, context);

            formatData.EndIE();

            if (ie.Optionalnew_c_RNTI != null) 
            {
                formatData.BeginIE("new-c-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_c_RNTI));
                IeC_RNTI.FormatIE(ie.Optionalnew_c_RNTI, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalnew_H_RNTI != null) 
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalnewPrimary_E_RNTI != null) 
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalnewSecondary_E_RNTI != null) 
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);

                formatData.EndIE();
            }

            {
                string val;
                val = string.Empty;
                val = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));

                formatData.AddField("rrc-StateIndicator", val);
            }
 
            formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.utran_DRX_CycleLengthCoeff));
            IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.utran_DRX_CycleLengthCoeff, formatData, context);

            formatData.EndIE();

            if (ie.OptionalcapabilityUpdateRequirement != null) 
            {
                formatData.BeginIE("capabilityUpdateRequirement", IeCapabilityUpdateRequirement_r7.GetValueText(ie.OptionalcapabilityUpdateRequirement));
                IeCapabilityUpdateRequirement_r7.FormatIE(ie.OptionalcapabilityUpdateRequirement, formatData, context);

                formatData.EndIE();
            }

            {
                string val;
                val = string.Empty;
                if (ie.supportForChangeOfUE_Capability ==  0)
                {
                    val = "False";
                }
                else
                {
                    val = "True";
                }

                formatData.AddField("supportForChangeOfUE-Capability", val);
            }

            {
                string val;
                val = string.Empty;
                if (ie._choice_2 ==  0)
                {
                    val = "complete";
                }
                else if (ie._choice_2 ==  1)
                {
                    val = "preconfiguration";
                }
                else
                {
                    val = "ERROR Unknown choice";
                }

                formatData.AddField("specificationMode", val);
            }

            if (ie.Optionalcomplete != null) 
            {
                formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList2_r7.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                IeSRB_InformationSetupList2_r7.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);

                formatData.EndIE();

                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null) 
                {
                    formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionalul_CommonTransChInfo));
                    IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionalul_CommonTransChInfo, formatData, context);

                    formatData.EndIE();
                }

                if (ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null) 
                {
                    formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList));
                    IeUL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList, formatData, context);

                    formatData.EndIE();
                }

                if (ie.Optionalcomplete.Optionaldl_CommonTransChInfo != null) 
                {
                    formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.Optionaldl_CommonTransChInfo));
                    IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.Optionaldl_CommonTransChInfo, formatData, context);

                    formatData.EndIE();
                }

                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null) 
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList));
                    IeDL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList, formatData, context);

                    formatData.EndIE();
                }

            }

            if (ie.Optionalpreconfiguration != null) 
            {
                {
                    string val;
                    val = string.Empty;
                    if (ie.Optionalpreconfiguration._choice_4 ==  0)
                    {
                        val = "predefinedConfigIdentity";
                    }
                    else if (ie.Optionalpreconfiguration._choice_4 ==  1)
                    {
                        val = "defaultConfig";
                    }
                    else
                    {
                        val = "ERROR Unknown choice";
                    }

                    formatData.AddField("preConfigMode", val);
                }

                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null) 
                {
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);

                    formatData.EndIE();
                }

                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null) 
                {
                    {
                        string val;
                        val = string.Empty;
                        val = string.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));

                        formatData.AddField("defaultConfigMode", val);
                    }
 
                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);

                    formatData.EndIE();
                }

            }

            if (ie.OptionalfrequencyInfo != null) 
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalmulti_frequencyInfo != null) 
            {
                formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalmulti_frequencyInfo));
                IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalmulti_frequencyInfo, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionaldtx_drx_TimingInfo != null) 
            {
                formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
                IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionaldtx_drx_Info != null) 
            {
                formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
                IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalhs_scch_LessInfo != null) 
            {
                formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
                IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalmaxAllowedUL_TX_Power != null) 
            {
                formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
                IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalul_DPCH_Info != null) 
            {
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalul_DPCH_Info));
                IeUL_DPCH_Info_r7.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionalul_EDCH_Information != null) 
            {
                formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r7.GetValueText(ie.Optionalul_EDCH_Information));
                IeUL_EDCH_Information_r7.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionaldl_HSPDSCH_Information != null) 
            {
                formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r7.GetValueText(ie.Optionaldl_HSPDSCH_Information));
                IeDL_HSPDSCH_Information_r7.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionaldl_CommonInformation != null) 
            {
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r7.GetValueText(ie.Optionaldl_CommonInformation));
                IeDL_CommonInformation_r7.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);

                formatData.EndIE();
            }

            if (ie.Optionaldl_InformationPerRL_List != null) 
            {
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionaldl_InformationPerRL_List));
                IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r7_IEs ie)
        {
            return string.Empty;

        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_r7_IEs ie)
       { 
            return @"RRCConnectionSetup_r7_IEs";
       }
    }
}
