namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand_r11_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r11_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("new-U-RNTI", ie.new_U_RNTI.GetValueText());
            IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();
            
            string cipheringAlgorithmString = string.Empty;
            if (ie.OptionalcipheringAlgorithm.HasValue)
            {
                cipheringAlgorithmString = string.Empty;
                cipheringAlgorithmString=string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.CipheringAlgorithm_r7Table.Lookup(ie.OptionalcipheringAlgorithm.Value));
                formatData.AddField("cipheringAlgorithm", cipheringAlgorithmString); //EnumeratedLookup
            }

            string supportForChangeOfUE_CapabilityString = string.Empty;
            if (ie.supportForChangeOfUE_Capability == 0)
            {
                supportForChangeOfUE_CapabilityString = "False";
            }
            else
            {
                supportForChangeOfUE_CapabilityString = "True";
            }
formatData.AddField("supportForChangeOfUE-Capability", supportForChangeOfUE_CapabilityString); //BooleanType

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

            if (ie.OptionaldefaultConfigForCellFACH != null)
            {
                formatData.BeginIE("defaultConfigForCellFACH", ie.OptionaldefaultConfigForCellFACH.GetValueText());
                IeDefaultConfigForCellFACH.FormatIE(ie.OptionaldefaultConfigForCellFACH, formatData, context);
                formatData.EndIE();
            }

            string specificationModeString = string.Empty;
            if (ie._choice_2 == (int)IeHandoverToUTRANCommand_r11_IEsChoice2Types.complete)
            {
                specificationModeString = "complete";
            }
            else if (ie._choice_2 == (int)IeHandoverToUTRANCommand_r11_IEsChoice2Types.preconfiguration)
            {
                specificationModeString = "preconfiguration";
            }
            else
            {
                specificationModeString = "ERROR Unknown choice";
            }
formatData.AddField("specificationMode", specificationModeString); //ChoiceType
            if (ie.Optionalcomplete != null)
            {
            formatData.BeginIE("srb-InformationSetupList", ie.Optionalcomplete.srb_InformationSetupList.GetValueText());
            IeSRB_InformationSetupList_r8.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
            formatData.EndIE();

            if (ie.Optionalcomplete.Optionalrab_InformationSetupList != null)
            {
            formatData.BeginIE("rab-InformationSetupList", ie.Optionalcomplete.Optionalrab_InformationSetupList.GetValueText());
            IeRAB_InformationSetupList_r8.FormatIE(ie.Optionalcomplete.Optionalrab_InformationSetupList, formatData, context);
            formatData.EndIE();
            }

            formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.ul_CommonTransChInfo.GetValueText());
            IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.ul_CommonTransChInfo, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalcomplete.ul_AddReconfTransChInfoList.GetValueText());
            IeUL_AddReconfTransChInfoList_r8.FormatIE(ie.Optionalcomplete.ul_AddReconfTransChInfoList, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-CommonTransChInfo", ie.Optionalcomplete.dl_CommonTransChInfo.GetValueText());
            IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.dl_CommonTransChInfo, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.dl_AddReconfTransChInfoList.GetValueText());
            IeDL_AddReconfTransChInfoList_r11.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("ul-DPCH-Info", ie.Optionalcomplete.ul_DPCH_Info.GetValueText());
            IeUL_DPCH_Info_r11.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
            formatData.EndIE();

            if (ie.Optionalcomplete.Optionalul_EDCH_Information != null)
            {
            formatData.BeginIE("ul-EDCH-Information", ie.Optionalcomplete.Optionalul_EDCH_Information.GetValueText());
            IeUL_EDCH_Information_r11.FormatIE(ie.Optionalcomplete.Optionalul_EDCH_Information, formatData, context);
            formatData.EndIE();
            }

            if (ie.Optionalcomplete.Optionaldl_HSPDSCH_Information != null)
            {
            formatData.BeginIE("dl-HSPDSCH-Information", ie.Optionalcomplete.Optionaldl_HSPDSCH_Information.GetValueText());
            IeDL_HSPDSCH_Information_r11.FormatIE(ie.Optionalcomplete.Optionaldl_HSPDSCH_Information, formatData, context);
            formatData.EndIE();
            }

            formatData.BeginIE("dl-CommonInformation", ie.Optionalcomplete.dl_CommonInformation.GetValueText());
            IeDL_CommonInformation_r10.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-InformationPerRL-List", ie.Optionalcomplete.dl_InformationPerRL_List.GetValueText());
            IeDL_InformationPerRL_List_r11.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("frequencyInfo", ie.Optionalcomplete.frequencyInfo.GetValueText());
            IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
            formatData.EndIE();

            if (ie.Optionalcomplete.Optionalmulti_frequencyInfo != null)
            {
            formatData.BeginIE("multi-frequencyInfo", ie.Optionalcomplete.Optionalmulti_frequencyInfo.GetValueText());
            IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalcomplete.Optionalmulti_frequencyInfo, formatData, context);
            formatData.EndIE();
            }

            }

            if (ie.Optionalpreconfiguration != null)
            {
            string preConfigModeString = string.Empty;
            if (ie.Optionalpreconfiguration._choice_4 == (int)IeHandoverToUTRANCommand_r11_IEsChoice3Choice4Types.predefinedConfigIdentity)
            {
                preConfigModeString = "predefinedConfigIdentity";
            }
            else if (ie.Optionalpreconfiguration._choice_4 == (int)IeHandoverToUTRANCommand_r11_IEsChoice3Choice4Types.defaultConfig)
            {
                preConfigModeString = "defaultConfig";
            }
            else
            {
                preConfigModeString = "ERROR Unknown choice";
            }
formatData.AddField("preConfigMode", preConfigModeString); //ChoiceType
            if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
            {
                formatData.BeginIE("predefinedConfigIdentity", ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.GetValueText());
                IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                formatData.EndIE();
            }


            if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
            {
            string defaultConfigModeString = string.Empty;
            defaultConfigModeString=string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
            formatData.AddField("defaultConfigMode", defaultConfigModeString); //EnumeratedLookup
            formatData.BeginIE("defaultConfigIdentity", ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.GetValueText());
            IeDefaultConfigIdentity_r6.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
            formatData.EndIE();
            }


            if (ie.Optionalpreconfiguration.Optionalrab_Info != null)
            {
            formatData.BeginIE("rab-Info", ie.Optionalpreconfiguration.Optionalrab_Info.GetValueText());
            IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
            formatData.EndIE();
            }

            string modeSpecificInfoString = string.Empty;
            if (ie.Optionalpreconfiguration._choice_6 == (int)IeHandoverToUTRANCommand_r11_IEsChoice3Choice6Types.fdd)
            {
                modeSpecificInfoString = "fdd";
            }
            else if (ie.Optionalpreconfiguration._choice_6 == (int)IeHandoverToUTRANCommand_r11_IEsChoice3Choice6Types.tdd)
            {
                modeSpecificInfoString = "tdd";
            }
            else
            {
                modeSpecificInfoString = "ERROR Unknown choice";
            }
formatData.AddField("modeSpecificInfo", modeSpecificInfoString); //ChoiceType
            if (ie.Optionalpreconfiguration.Optionalfdd != null)
            {
            formatData.BeginIE("ul-DPCH-Info", ie.Optionalpreconfiguration.Optionalfdd.ul_DPCH_Info.GetValueText());
            IeUL_DPCH_InfoPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.ul_DPCH_Info, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-CommonInformationPost", ie.Optionalpreconfiguration.Optionalfdd.dl_CommonInformationPost.GetValueText());
            IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.dl_CommonInformationPost, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("dl-InformationPerRL-List", ie.Optionalpreconfiguration.Optionalfdd.dl_InformationPerRL_List.GetValueText());
            IeDL_InformationPerRL_ListPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.dl_InformationPerRL_List, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("frequencyInfo", ie.Optionalpreconfiguration.Optionalfdd.frequencyInfo.GetValueText());
            IeFrequencyInfoFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd.frequencyInfo, formatData, context);
            formatData.EndIE();

            }

            if (ie.Optionalpreconfiguration.Optionaltdd != null)
            {
            string tddString = string.Empty;
            if (ie.Optionalpreconfiguration.Optionaltdd._choice_8 == (int)IeHandoverToUTRANCommand_r11_IEsChoice7Choice8Types.tdd384)
            {
                tddString = "tdd384";
            }
            else if (ie.Optionalpreconfiguration.Optionaltdd._choice_8 == (int)IeHandoverToUTRANCommand_r11_IEsChoice7Choice8Types.tdd128)
            {
                tddString = "tdd128";
            }
            else if (ie.Optionalpreconfiguration.Optionaltdd._choice_8 == (int)IeHandoverToUTRANCommand_r11_IEsChoice7Choice8Types.tdd768)
            {
                tddString = "tdd768";
            }
            else
            {
                tddString = "ERROR Unknown choice";
            }
formatData.AddField("tdd", tddString); //ChoiceType
            if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384 != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.ul_DPCH_Info.GetValueText());
                IeUL_DPCH_InfoPostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.ul_DPCH_Info, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-InformationPerRL", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.dl_InformationPerRL.GetValueText());
                IeDL_InformationPerRL_PostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.dl_InformationPerRL, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("frequencyInfo", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.frequencyInfo.GetValueText());
                IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.frequencyInfo, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("primaryCCPCH-TX-Power", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.primaryCCPCH_TX_Power.GetValueText());
                IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd384.primaryCCPCH_TX_Power, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128 != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.ul_DPCH_Info.GetValueText());
                IeUL_DPCH_Info_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.ul_DPCH_Info, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-InformationPerRL", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.dl_InformationPerRL.GetValueText());
                IeDL_InformationPerRL_PostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.dl_InformationPerRL, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("frequencyInfo", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.frequencyInfo.GetValueText());
                IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.frequencyInfo, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("primaryCCPCH-TX-Power", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.primaryCCPCH_TX_Power.GetValueText());
                IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.primaryCCPCH_TX_Power, formatData, context);
                formatData.EndIE();

            if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo.GetValueText());
                IeMulti_frequencyInfo_LCR_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd128.Optionalmulti_frequencyInfo, formatData, context);
                formatData.EndIE();
            }
            }

            if (ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768 != null)
            {
                formatData.BeginIE("ul-DPCH-Info", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.ul_DPCH_Info.GetValueText());
                IeUL_DPCH_Info_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.ul_DPCH_Info, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-InformationPerRL", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.dl_InformationPerRL.GetValueText());
                IeDL_InformationPerRL_List_r7.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.dl_InformationPerRL, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("frequencyInfo", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.frequencyInfo.GetValueText());
                IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.frequencyInfo, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("primaryCCPCH-TX-Power", ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.primaryCCPCH_TX_Power.GetValueText());
                IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd.Optionaltdd768.primaryCCPCH_TX_Power, formatData, context);
                formatData.EndIE();
            }
            }

            }
            formatData.BeginIE("maxAllowedUL-TX-Power", ie.maxAllowedUL_TX_Power.GetValueText());
            IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
            formatData.EndIE();
        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r11_IEs ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r11_IEs ie)
        {
            return "HandoverToUTRANCommand_r11_IEs";
        }
    }

}
