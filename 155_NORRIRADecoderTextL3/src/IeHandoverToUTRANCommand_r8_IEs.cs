namespace NORRIRA.Decoder.Text.L3 {
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_r8_IEs {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r8_IEs ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("new-U-RNTI", IeU_RNTI_Short.GetValueText(ie.new_U_RNTI));
            IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();
            string X;
            string XL1;
            string XL2;
            string XL3;
            string XL4;
            string XL5;
            string XL6;
            CipheringAlgorithm_r7? XT1 = ie.OptionalcipheringAlgorithm;
            if (XT1.HasValue) // sequence - OPTIONAL 
            {
                X = string.Empty;
                X = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CipheringAlgorithm_r7Table.Lookup(ie.OptionalcipheringAlgorithm.Value));
                formatData.AddField("cipheringAlgorithm", X);
            }
            XL1 = string.Empty;
            if (ie.supportForChangeOfUE_Capability== 0) // sequence - MANDATORY
            {
                XL1 = "False";
            }
            else  {
                XL1 = "True";
            }
            formatData.AddField("supportForChangeOfUE-Capability", XL1);
            if (ie.Optionalnew_H_RNTI != null) // sequence - NamedDataTypeSTG - OPTIONAL 
            {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewPrimary_E_RNTI != null) // sequence - NamedDataTypeSTG - OPTIONAL 
            {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewSecondary_E_RNTI != null) // sequence - NamedDataTypeSTG - OPTIONAL 
            {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldummy != null) // sequence - NamedDataTypeSTG - OPTIONAL 
            {
                formatData.BeginIE("dummy", IeDefaultConfigForCellFACH.GetValueText(ie.Optionaldummy));
                IeDefaultConfigForCellFACH.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            XL2 = string.Empty;
            if (ie._choice_2== 0) // choice - MANDATORY
            {
                XL2 = "complete";
            }
            else  if (ie._choice_2== 1) // choice - MANDATORY
            {
                XL2 = "preconfiguration";
            }
            else  {
                XL2 = "ERROR Unknown choice";
            }
            formatData.AddField("specificationMode", XL2);
            if (ie.Optionalcomplete != null) // choice - Complete - OPTIONAL 
            {
                formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList_r8.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                IeSRB_InformationSetupList_r8.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
                formatData.EndIE();
                if (ie.Optionalcomplete.Optionalrab_InformationSetupList != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                {
                    formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList_r8.GetValueText(ie.Optionalcomplete.Optionalrab_InformationSetupList));
                    IeRAB_InformationSetupList_r8.FormatIE(ie.Optionalcomplete.Optionalrab_InformationSetupList, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.ul_CommonTransChInfo));
                IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.ul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList_r8.GetValueText(ie.Optionalcomplete.ul_AddReconfTransChInfoList));
                IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalcomplete.ul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.dl_CommonTransChInfo));
                IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.dl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r7.GetValueText(ie.Optionalcomplete.dl_AddReconfTransChInfoList));
                IeDL_AddReconfTransChInfoList_r7.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalcomplete.ul_DPCH_Info));
                IeUL_DPCH_Info_r7.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
                formatData.EndIE();
                if (ie.Optionalcomplete.Optionalul_EDCH_Information != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                {
                    formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r8.GetValueText(ie.Optionalcomplete.Optionalul_EDCH_Information));
                    IeUL_EDCH_Information_r8.FormatIE(ie.Optionalcomplete.Optionalul_EDCH_Information, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalcomplete.Optionaldl_HSPDSCH_Information != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                {
                    formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r8.GetValueText(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information));
                    IeDL_HSPDSCH_Information_r8.FormatIE(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r8.GetValueText(ie.Optionalcomplete.dl_CommonInformation));
                IeDL_CommonInformation_r8.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionalcomplete.dl_InformationPerRL_List));
                IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.Optionalcomplete.frequencyInfo));
                IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
                formatData.EndIE();
                if (ie.Optionalcomplete.Optionalmulti_frequencyInfo != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                {
                    formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalcomplete.Optionalmulti_frequencyInfo));
                    IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalcomplete.Optionalmulti_frequencyInfo, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.Optionalpreconfiguration != null) // choice - PreConfig - OPTIONAL 
            {
                XL3 = string.Empty;
                if (ie.Optionalpreconfiguration._choice_4== 0) // choice - MANDATORY
                {
                    XL3 = "predefinedConfigIdentity";
                }
                else  if (ie.Optionalpreconfiguration._choice_4== 1) // choice - MANDATORY
                {
                    XL3 = "defaultConfig";
                }
                else  {
                    XL3 = "ERROR Unknown choice";
                }
                formatData.AddField("preConfigMode", XL3);
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null) // choice PreConfigModeChoice_predefinedConfigIdentity - OPTIONAL 
                {
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null) // choice PreConfigModeChoice_defaultConfig - OPTIONAL 
                {
                    XL4 = string.Empty;
                    XL4 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", XL4);
                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalpreconfiguration.OptionaldefaultConfig.Optionaldummy != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                    {
                        formatData.BeginIE("dummy", IeDLUL_HSPA_Information_r8.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.Optionaldummy));
                        IeDLUL_HSPA_Information_r8.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.Optionaldummy, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.Optionalpreconfiguration.Optionalrab_Info != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                {
                    formatData.BeginIE("rab-Info", IeRAB_Info_Post.GetValueText(ie.Optionalpreconfiguration.Optionalrab_Info));
                    IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
                    formatData.EndIE();
                }
                XL5 = string.Empty;
                if (ie.Optionalpreconfiguration._choice_6== 0) // choice - MANDATORY
                {
                    XL5 = "fdd";
                }
                else  if (ie.Optionalpreconfiguration._choice_6== 1) // choice - MANDATORY
                {
                    XL5 = "tdd";
                }
                else  {
                    XL5 = "ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", XL5);
                if (ie.Optionalpreconfiguration.Optionalfdd != null) // choice PreConfigInfo_fdd - OPTIONAL 
                {
                    formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.ul_DPCH_Info));
                    IeUL_DPCH_InfoPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.ul_DPCH_Info, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("dl-CommonInformationPost", IeDL_CommonInformationPost.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.dl_CommonInformationPost));
                    IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.dl_CommonInformationPost, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_ListPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.dl_InformationPerRL_List));
                    IeDL_InformationPerRL_ListPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.dl_InformationPerRL_List, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("frequencyInfo", IeFrequencyInfoFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd.frequencyInfo));
                    IeFrequencyInfoFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.frequencyInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.Optionaltdd != null) // choice PreConfigInfo_tdd - OPTIONAL 
                {
                    XL6 = string.Empty;
                    if (ie.Optionalpreconfiguration.Optionaltdd._choice_8== 0) // choice - MANDATORY
                    {
                        XL6 = "tdd384";
                    }
                    else  if (ie.Optionalpreconfiguration.Optionaltdd._choice_8== 1) // choice - MANDATORY
                    {
                        XL6 = "tdd128";
                    }
                    else  if (ie.Optionalpreconfiguration.Optionaltdd._choice_8== 2) // choice - MANDATORY
                    {
                        XL6 = "tdd768";
                    }
                    else  {
                        XL6 = "ERROR Unknown choice";
                    }
                    formatData.AddField("tdd", XL6);
                    if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384 != null) // choice PreConfigInfo_tdd384 - OPTIONAL 
                    {
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.ul_DPCH_Info));
                        IeUL_DPCH_InfoPostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.dl_InformationPerRL));
                        IeDL_InformationPerRL_PostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.frequencyInfo, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128 != null) // choice PreConfigInfo_tdd128 - OPTIONAL 
                    {
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.ul_DPCH_Info));
                        IeUL_DPCH_Info_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.dl_InformationPerRL));
                        IeDL_InformationPerRL_PostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.frequencyInfo, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();
                        if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo != null) // sequence - NamedDataTypeSTG - OPTIONAL 
                        {
                            formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo));
                            IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo, formatData, context);
                            formatData.EndIE();
                        }
                    }
                    if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768 != null) // choice PreConfigInfo_tdd768 - OPTIONAL 
                    {
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.ul_DPCH_Info));
                        IeUL_DPCH_Info_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.dl_InformationPerRL));
                        IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.frequencyInfo, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();
                    }
                }
            }
            formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.maxAllowedUL_TX_Power));
            IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r8_IEs ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r8_IEs ie) {
            return "HandoverToUTRANCommand_r8_IEs";
        }
    }
}
