namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_r5_IEs
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r5_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // Start sequence IE representation
            formatData.BeginIE("new-U-RNTI", IeU_RNTI_Short.GetValueText(ie.new_U_RNTI));
            IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();
            // Start optional IE representation
            string OptionalcipheringAlgorithmExpr = string.Empty;
            if (ie.OptionalcipheringAlgorithm != null)
            {
                // Render primitive type using lookup tables if applicable.
                OptionalcipheringAlgorithmExpr=string.Empty;
                OptionalcipheringAlgorithmExpr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CipheringAlgorithmTable.Lookup(ie.OptionalcipheringAlgorithm.Value));
                formatData.AddField("cipheringAlgorithm", OptionalcipheringAlgorithmExpr);
            }
            // Start choice IE representation
            string _choice_2Expr = string.Empty;
            if (ie._choice_2 == 0)
            {
                _choice_2Expr = "complete";
            }
            else if (ie._choice_2 == 1)
            {
                _choice_2Expr = "preconfiguration";
            }// Close if
            else
            {
                _choice_2Expr = "ERROR Unknown choice";
            }
            formatData.AddField("specificationMode", _choice_2Expr);
            if (ie.Optionalcomplete != null)
            {
                // Start sequence IE representation
                formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList_r5.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                IeSRB_InformationSetupList_r5.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
                formatData.EndIE();
                // Start optional IE representation
                if (ie.Optionalcomplete.Optionalrab_InformationSetupList != null)
                {
                    // Start sequence IE representation
                    formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList_r5.GetValueText(ie.Optionalcomplete.Optionalrab_InformationSetupList));
                    IeRAB_InformationSetupList_r5.FormatIE(ie.Optionalcomplete.Optionalrab_InformationSetupList, formatData, context);
                    formatData.EndIE();
                }
                // Close optional IE representation
                // Start sequence IE representation
                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.ul_CommonTransChInfo));
                IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.ul_CommonTransChInfo, formatData, context);
                formatData.EndIE();
                // Start sequence IE representation
                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalcomplete.ul_AddReconfTransChInfoList));
                IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalcomplete.ul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
                // Start sequence IE representation
                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.dl_CommonTransChInfo));
                IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.dl_CommonTransChInfo, formatData, context);
                formatData.EndIE();
                // Start sequence IE representation
                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionalcomplete.dl_AddReconfTransChInfoList));
                IeDL_AddReconfTransChInfoList_r5.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();
                // Start sequence IE representation
                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r5.GetValueText(ie.Optionalcomplete.ul_DPCH_Info));
                IeUL_DPCH_Info_r5.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
                formatData.EndIE();
                // Start choice IE representation
                string _choice_4Expr = string.Empty;
                if (ie.Optionalcomplete._choice_4 == 0)
                {
                    _choice_4Expr = "fdd";
                }
                else if (ie.Optionalcomplete._choice_4 == 1)
                {
                    _choice_4Expr = "tdd";
                }// Close if
                else
                {
                    _choice_4Expr = "ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", _choice_4Expr);
                // Start optional IE representation
                if (ie.Optionalcomplete.Optionalfdd != null)
                {
                    // Start optional IE representation
                    if (ie.Optionalcomplete.Optionalfdd.Optionaldummy != null)
                    {
                        // Start sequence IE representation
                        formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalcomplete.Optionalfdd.Optionaldummy));
                        IeDL_PDSCH_Information.FormatIE(ie.Optionalcomplete.Optionalfdd.Optionaldummy, formatData, context);
                        formatData.EndIE();
                    }
                    // Close optional IE representation
                    // Start optional IE representation
                    if (ie.Optionalcomplete.Optionalfdd.Optionaldummy2 != null)
                    {
                        // Start sequence IE representation
                        formatData.BeginIE("dummy2", IeCPCH_SetInfo.GetValueText(ie.Optionalcomplete.Optionalfdd.Optionaldummy2));
                        IeCPCH_SetInfo.FormatIE(ie.Optionalcomplete.Optionalfdd.Optionaldummy2, formatData, context);
                        formatData.EndIE();
                    }
                }
                // Close optional IE representation
                // Start optional IE representation
                if (ie.Optionalcomplete.Optionaltdd != null)
                {
                }
                // Close optional IE representation
                // Start sequence IE representation
                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r4.GetValueText(ie.Optionalcomplete.dl_CommonInformation));
                IeDL_CommonInformation_r4.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
                formatData.EndIE();
                // Start sequence IE representation
                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r5.GetValueText(ie.Optionalcomplete.dl_InformationPerRL_List));
                IeDL_InformationPerRL_List_r5.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
                formatData.EndIE();
                // Start sequence IE representation
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.Optionalcomplete.frequencyInfo));
                IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
                formatData.EndIE();
            }
            // Close optional IE representation
            // Start optional IE representation
            if (ie.Optionalpreconfiguration != null)
            {
                // Start choice IE representation
                string _choice_6Expr = string.Empty;
                if (ie.Optionalpreconfiguration._choice_6 == 0)
                {
                    _choice_6Expr = "predefinedConfigIdentity";
                }
                else if (ie.Optionalpreconfiguration._choice_6 == 1)
                {
                    _choice_6Expr = "defaultConfig";
                }// Close if
                else
                {
                    _choice_6Expr = "ERROR Unknown choice";
                }
                formatData.AddField("preConfigMode", _choice_6Expr);
                // Start optional IE representation
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    // Start sequence IE representation
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                // Close optional IE representation
                // Start optional IE representation
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    string OptionaldefaultConfigmodeExpr = string.Empty;
                    OptionaldefaultConfigmodeExpr=string.Empty;
                    OptionaldefaultConfigmodeExpr = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                    formatData.AddField("defaultConfigMode", OptionaldefaultConfigmodeExpr);
                    // Start sequence IE representation
                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r5.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    IeDefaultConfigIdentity_r5.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                // Close optional IE representation
                // Start optional IE representation
                if (ie.Optionalpreconfiguration.Optionalrab_Info != null)
                {
                    // Start sequence IE representation
                    formatData.BeginIE("rab-Info", IeRAB_Info_Post.GetValueText(ie.Optionalpreconfiguration.Optionalrab_Info));
                    IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
                    formatData.EndIE();
                }
                // Close optional IE representation
                // Start choice IE representation
                string _choice_8Expr = string.Empty;
                if (ie.Optionalpreconfiguration._choice_8 == 0)
                {
                    _choice_8Expr = "fdd";
                }
                else if (ie.Optionalpreconfiguration._choice_8 == 1)
                {
                    _choice_8Expr = "tdd";
                }// Close if
                else
                {
                    _choice_8Expr = "ERROR Unknown choice";
                }
                formatData.AddField("modeSpecificInfo", _choice_8Expr);
                // Start optional IE representation
                if (ie.Optionalpreconfiguration.Optionalfdd_1 != null)
                {
                    // Start sequence IE representation
                    formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.ul_DPCH_Info));
                    IeUL_DPCH_InfoPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.ul_DPCH_Info, formatData, context);
                    formatData.EndIE();
                    // Start sequence IE representation
                    formatData.BeginIE("dl-CommonInformationPost", IeDL_CommonInformationPost.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.dl_CommonInformationPost));
                    IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.dl_CommonInformationPost, formatData, context);
                    formatData.EndIE();
                    // Start sequence IE representation
                    formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_ListPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.dl_InformationPerRL_List));
                    IeDL_InformationPerRL_ListPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.dl_InformationPerRL_List, formatData, context);
                    formatData.EndIE();
                    // Start sequence IE representation
                    formatData.BeginIE("frequencyInfo", IeFrequencyInfoFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.frequencyInfo));
                    IeFrequencyInfoFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.frequencyInfo, formatData, context);
                    formatData.EndIE();
                }
                // Close optional IE representation
                // Start optional IE representation
                if (ie.Optionalpreconfiguration.Optionaltdd_1 != null)
                {
                    // Start choice IE representation
                    string _choice_10Expr = string.Empty;
                    if (ie.Optionalpreconfiguration.Optionaltdd_1._choice_10 == 0)
                    {
                        _choice_10Expr = "tdd384";
                    }
                    else if (ie.Optionalpreconfiguration.Optionaltdd_1._choice_10 == 1)
                    {
                        _choice_10Expr = "tdd128";
                    }// Close if
                    else
                    {
                        _choice_10Expr = "ERROR Unknown choice";
                    }
                    formatData.AddField("tdd", _choice_10Expr);
                    // Start optional IE representation
                    if (ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384 != null)
                    {
                        // Start sequence IE representation
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.ul_DPCH_Info));
                        IeUL_DPCH_InfoPostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();
                        // Start sequence IE representation
                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.dl_InformationPerRL));
                        IeDL_InformationPerRL_PostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();
                        // Start sequence IE representation
                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.frequencyInfo, formatData, context);
                        formatData.EndIE();
                        // Start sequence IE representation
                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();
                    }
                    // Close optional IE representation
                    // Start optional IE representation
                    if (ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128 != null)
                    {
                        // Start sequence IE representation
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.ul_DPCH_Info));
                        IeUL_DPCH_InfoPostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();
                        // Start sequence IE representation
                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.dl_InformationPerRL));
                        IeDL_InformationPerRL_PostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();
                        // Start sequence IE representation
                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.frequencyInfo, formatData, context);
                        formatData.EndIE();
                        // Start sequence IE representation
                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();
                    }
                    // Close optional IE representation
                }
                // Close optional IE representation
            }
            // Close optional IE representation
            // Start sequence IE representation
            formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.maxAllowedUL_TX_Power));
            IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r5_IEs ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r5_IEs ie)
        {
            return "HandoverToUTRANCommand_r5_IEs";
        }
    }
}
