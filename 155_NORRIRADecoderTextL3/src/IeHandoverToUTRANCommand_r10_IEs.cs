using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using wcdma = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_r10_IEs {
        public static void FormatIE(this wcdma.IeHandoverToUTRANCommand_r10_IEs ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("new-U-RNTI", IeU_RNTI_Short.GetValueText(ie.new_U_RNTI));
            
            IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();
          string tmp_OptionalcipheringAlgorithm;
          wcdma.CipheringAlgorithm_r7? tmpOpt_OptionalcipheringAlgorithm = ie.OptionalcipheringAlgorithm;
          if(tmpOpt_OptionalcipheringAlgorithm.HasValue)
          {
            tmp_OptionalcipheringAlgorithm = string.Empty;

            tmp_OptionalcipheringAlgorithm = string.Format("{0}", Tables.CipheringAlgorithm_r7Table.Lookup(ie.OptionalcipheringAlgorithm.Value));
            formatData.AddField("cipheringAlgorithm", tmp_OptionalcipheringAlgorithm);
          }
          string tmp_supportForChangeOfUE_Capability;
            tmp_supportForChangeOfUE_Capability = string.Empty;
            if ( ie.supportForChangeOfUE_Capability == 0 ) { tmp_supportForChangeOfUE_Capability = "False"; }
            else { tmp_supportForChangeOfUE_Capability = "True"; }
            formatData.AddField("supportForChangeOfUE-Capability", tmp_supportForChangeOfUE_Capability);
            if ( ie.Optionalnew_H_RNTI != null ) {
                formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
                
                IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
                formatData.EndIE();
            }
            if ( ie.OptionalnewPrimary_E_RNTI != null ) {
                formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
                
                IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if ( ie.OptionalnewSecondary_E_RNTI != null ) {
                formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
                
                IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
                formatData.EndIE();
            }
            if ( ie.OptionaldefaultConfigForCellFACH != null ) {
                formatData.BeginIE("defaultConfigForCellFACH", IeDefaultConfigForCellFACH.GetValueText(ie.OptionaldefaultConfigForCellFACH));
                
                IeDefaultConfigForCellFACH.FormatIE(ie.OptionaldefaultConfigForCellFACH, formatData, context);
                formatData.EndIE();
            }
          string tmp_specificationMode;
            tmp_specificationMode = string.Empty;
            if ( ie._choice_2 == 0 ) { tmp_specificationMode = "complete"; }
            else if ( ie._choice_2 == 1 ) { tmp_specificationMode = "preconfiguration"; }
            else { tmp_specificationMode = "ERROR Unknown choice"; }
            formatData.AddField("specificationMode", tmp_specificationMode);
            if ( ie.Optionalcomplete != null ) {
                formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList_r8.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                
                IeSRB_InformationSetupList_r8.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
                formatData.EndIE();
                if ( ie.Optionalcomplete.Optionalrab_InformationSetupList != null ) {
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
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r9.GetValueText(ie.Optionalcomplete.dl_AddReconfTransChInfoList));
                
                IeDL_AddReconfTransChInfoList_r9.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r7.GetValueText(ie.Optionalcomplete.ul_DPCH_Info));
                
                IeUL_DPCH_Info_r7.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
                formatData.EndIE();
                if ( ie.Optionalcomplete.Optionalul_EDCH_Information != null ) {
                    formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText(ie.Optionalcomplete.Optionalul_EDCH_Information));
                    
                    IeUL_EDCH_Information_r9.FormatIE(ie.Optionalcomplete.Optionalul_EDCH_Information, formatData, context);
                    formatData.EndIE();
                }
                if ( ie.Optionalcomplete.Optionaldl_HSPDSCH_Information != null ) {
                    formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information));
                    
                    IeDL_HSPDSCH_Information_r9.FormatIE(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r10.GetValueText(ie.Optionalcomplete.dl_CommonInformation));
                
                IeDL_CommonInformation_r10.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.Optionalcomplete.dl_InformationPerRL_List));
                
                IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.Optionalcomplete.frequencyInfo));
                
                IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
                formatData.EndIE();
                if ( ie.Optionalcomplete.Optionalmulti_frequencyInfo != null ) {
                    formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalcomplete.Optionalmulti_frequencyInfo));
                    
                    IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalcomplete.Optionalmulti_frequencyInfo, formatData, context);
                    formatData.EndIE();
                }
            }
            if ( ie.Optionalpreconfiguration != null ) {
              string tmp_preConfigMode;
                tmp_preConfigMode = string.Empty;
                if ( ie.Optionalpreconfiguration._choice_4 == 0 ) { tmp_preConfigMode = "predefinedConfigIdentity"; }
                else if ( ie.Optionalpreconfiguration._choice_4 == 1 ) { tmp_preConfigMode = "defaultConfig"; }
                else { tmp_preConfigMode = "ERROR Unknown choice"; }
                formatData.AddField("preConfigMode", tmp_preConfigMode);
                if ( ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null ) {
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                if ( ie.Optionalpreconfiguration.OptionaldefaultConfig != null ) {
                  string tmp_OptionaldefaultConfig;
                    tmp_OptionaldefaultConfig = string.Empty;

                    tmp_OptionaldefaultConfig = string.Format("{0}", Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", tmp_OptionaldefaultConfig);
                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r6.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    
                    IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                    formatData.EndIE();
                    if ( ie.Optionalpreconfiguration.OptionaldefaultConfig.Optionaldummy != null ) {
                        formatData.BeginIE("dummy", IeDLUL_HSPA_Information_r10.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.Optionaldummy));
                        
                        IeDLUL_HSPA_Information_r10.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.Optionaldummy, formatData, context);
                        formatData.EndIE();
                    }
                }
                if ( ie.Optionalpreconfiguration.Optionalrab_Info != null ) {
                    formatData.BeginIE("rab-Info", IeRAB_Info_Post.GetValueText(ie.Optionalpreconfiguration.Optionalrab_Info));
                    
                    IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
                    formatData.EndIE();
                }
              string tmp_modeSpecificInfo;
                tmp_modeSpecificInfo = string.Empty;
                if ( ie.Optionalpreconfiguration._choice_6 == 0 ) { tmp_modeSpecificInfo = "fdd"; }
                else if ( ie.Optionalpreconfiguration._choice_6 == 1 ) { tmp_modeSpecificInfo = "tdd"; }
                else { tmp_modeSpecificInfo = "ERROR Unknown choice"; }
                formatData.AddField("modeSpecificInfo", tmp_modeSpecificInfo);
                if ( ie.Optionalpreconfiguration.Optionalfdd != null ) {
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
                if ( ie.Optionalpreconfiguration.Optionaltdd != null ) {
                  string tmp_tdd;
                    tmp_tdd = string.Empty;
                    if ( ie.Optionalpreconfiguration.Optionaltdd._choice_8 == 0 ) { tmp_tdd = "tdd384"; }
                    else if ( ie.Optionalpreconfiguration.Optionaltdd._choice_8 == 1 ) { tmp_tdd = "tdd128"; }
                    else if ( ie.Optionalpreconfiguration.Optionaltdd._choice_8 == 2 ) { tmp_tdd = "tdd768"; }
                    else { tmp_tdd = "ERROR Unknown choice"; }
                    formatData.AddField("tdd", tmp_tdd);
                    if ( ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384 != null ) {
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
                    if ( ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128 != null ) {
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
                        if ( ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo != null ) {
                            formatData.BeginIE("multi-frequencyInfo", IeMulti_frequencyInfo_LCR_r7.GetValueText(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo));
                            
                            IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo, formatData, context);
                            formatData.EndIE();
                        }
                    }
                    if ( ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768 != null ) {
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

        public static string GetValueText(this wcdma.IeHandoverToUTRANCommand_r10_IEs ie) {
            string tempStr2 = string.Empty;
              return tempStr2;
        }

        public static string GetName(this wcdma.IeHandoverToUTRANCommand_r10_IEs ie) {
            return "HandoverToUTRANCommand_r10_IEs";
        }
    }
}
