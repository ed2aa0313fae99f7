#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeHandoverToUTRANCommand_r4_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r4_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("new-U-RNTI", IeU_RNTI_Short.GetValueText(ie.new_U_RNTI));
            IeU_RNTI_Short.FormatIE(ie.new_U_RNTI, formatData, context);
            formatData.EndIE();

            string fieldString;

            if (ie.OptionalcipheringAlgorithm.HasValue)
            {
                /// EmumeratedElement
                fieldString = string.Empty;

                fieldString = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CipheringAlgorithmTable.Lookup(ie.OptionalcipheringAlgorithm.Value));

                formatData.AddField("cipheringAlgorithm", fieldString);
            }
            string stringChoice = string.Empty;
            if ((ie._choice_2 == 0))
            {
                stringChoice = "complete";
            }
            else if ((ie._choice_2 == 1))
            {
                stringChoice = "preconfiguration";
            }
            else
            {
                stringChoice = "ERROR Unknown choice";
            }

            formatData.AddField("specificationMode", stringChoice);

            if (ie.Optionalcomplete != null)
            {
                formatData.BeginIE("srb-InformationSetupList", IeSRB_InformationSetupList.GetValueText(ie.Optionalcomplete.srb_InformationSetupList));
                IeSRB_InformationSetupList.FormatIE(ie.Optionalcomplete.srb_InformationSetupList, formatData, context);
                formatData.EndIE();

                if (ie.Optionalcomplete.Optionalrab_InformationSetupList != null)
                {
                    formatData.BeginIE("rab-InformationSetupList", IeRAB_InformationSetupList_r4.GetValueText(ie.Optionalcomplete.Optionalrab_InformationSetupList));
                    IeRAB_InformationSetupList_r4.FormatIE(ie.Optionalcomplete.Optionalrab_InformationSetupList, formatData, context);
                    formatData.EndIE();
                }

                formatData.BeginIE("ul-CommonTransChInfo", IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.ul_CommonTransChInfo));
                IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.ul_CommonTransChInfo, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("ul-AddReconfTransChInfoList", IeUL_AddReconfTransChInfoList.GetValueText(ie.Optionalcomplete.ul_AddReconfTransChInfoList));
                IeUL_AddReconfTransChInfoList.FormatIE(ie.Optionalcomplete.ul_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-CommonTransChInfo", IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionalcomplete.dl_CommonTransChInfo));
                IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionalcomplete.dl_CommonTransChInfo, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-AddReconfTransChInfoList", IeDL_AddReconfTransChInfoList_r4.GetValueText(ie.Optionalcomplete.dl_AddReconfTransChInfoList));
                IeDL_AddReconfTransChInfoList_r4.FormatIE(ie.Optionalcomplete.dl_AddReconfTransChInfoList, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_Info_r4.GetValueText(ie.Optionalcomplete.ul_DPCH_Info));
                IeUL_DPCH_Info_r4.FormatIE(ie.Optionalcomplete.ul_DPCH_Info, formatData, context);
                formatData.EndIE();

                stringChoice = string.Empty;
                if ((ie.Optionalcomplete._choice_4 == 0))
                {
                    stringChoice = "fdd";
                }
                else if ((ie.Optionalcomplete._choice_4 == 1))
                {
                    stringChoice = "tdd";
                }
                else
                {
                    stringChoice = "ERROR Unknown choice";
                }

                formatData.AddField("modeSpecificInfo", stringChoice);

                if (ie.Optionalcomplete.Optionalfdd != null)
                {
                    if (ie.Optionalcomplete.Optionalfdd.Optionaldummy != null)
                    {
                        formatData.BeginIE("dummy", IeDL_PDSCH_Information.GetValueText(ie.Optionalcomplete.Optionalfdd.Optionaldummy));
                        IeDL_PDSCH_Information.FormatIE(ie.Optionalcomplete.Optionalfdd.Optionaldummy, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.Optionalcomplete.Optionalfdd.Optionaldummy2 != null)
                    {
                        formatData.BeginIE("dummy2", IeCPCH_SetInfo.GetValueText(ie.Optionalcomplete.Optionalfdd.Optionaldummy2));
                        IeCPCH_SetInfo.FormatIE(ie.Optionalcomplete.Optionalfdd.Optionaldummy2, formatData, context);
                        formatData.EndIE();
                    }

                }

                formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r4.GetValueText(ie.Optionalcomplete.dl_CommonInformation));
                IeDL_CommonInformation_r4.FormatIE(ie.Optionalcomplete.dl_CommonInformation, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r4.GetValueText(ie.Optionalcomplete.dl_InformationPerRL_List));
                IeDL_InformationPerRL_List_r4.FormatIE(ie.Optionalcomplete.dl_InformationPerRL_List, formatData, context);
                formatData.EndIE();

                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.Optionalcomplete.frequencyInfo));
                IeFrequencyInfo.FormatIE(ie.Optionalcomplete.frequencyInfo, formatData, context);
                formatData.EndIE();

            }
            if (ie.Optionalpreconfiguration != null)
            {
                stringChoice = string.Empty;
                if ((ie.Optionalpreconfiguration._choice_6 == 0))
                {
                    stringChoice = "predefinedConfigIdentity";
                }
                else if ((ie.Optionalpreconfiguration._choice_6 == 1))
                {
                    stringChoice = "defaultConfig";
                }
                else
                {
                    stringChoice = "ERROR Unknown choice";
                }

                formatData.AddField("preConfigMode", stringChoice);

                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", IePredefinedConfigIdentity.GetValueText(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity));
                    IePredefinedConfigIdentity.FormatIE(ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    /// EmumeratedElement
                    fieldString = string.Empty;

                    fieldString = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));

                    formatData.AddField("defaultConfigMode", fieldString);

                    formatData.BeginIE("defaultConfigIdentity", IeDefaultConfigIdentity_r4.GetValueText(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity));
                    IeDefaultConfigIdentity_r4.FormatIE(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.Optionalrab_Info != null)
                {
                    formatData.BeginIE("rab-Info", IeRAB_Info_Post.GetValueText(ie.Optionalpreconfiguration.Optionalrab_Info));
                    IeRAB_Info_Post.FormatIE(ie.Optionalpreconfiguration.Optionalrab_Info, formatData, context);
                    formatData.EndIE();
                }
                stringChoice = string.Empty;
                if ((ie.Optionalpreconfiguration._choice_8 == 0))
                {
                    stringChoice = "fdd";
                }
                else if ((ie.Optionalpreconfiguration._choice_8 == 1))
                {
                    stringChoice = "tdd";
                }
                else
                {
                    stringChoice = "ERROR Unknown choice";
                }

                formatData.AddField("modeSpecificInfo", stringChoice);
                if (ie.Optionalpreconfiguration.Optionalfdd_1 != null)
                {
                    formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.ul_DPCH_Info));
                    IeUL_DPCH_InfoPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.ul_DPCH_Info, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("dl-CommonInformationPost", IeDL_CommonInformationPost.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.dl_CommonInformationPost));
                    IeDL_CommonInformationPost.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.dl_CommonInformationPost, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_ListPostFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.dl_InformationPerRL_List));
                    IeDL_InformationPerRL_ListPostFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.dl_InformationPerRL_List, formatData, context);
                    formatData.EndIE();

                    formatData.BeginIE("frequencyInfo", IeFrequencyInfoFDD.GetValueText(ie.Optionalpreconfiguration.Optionalfdd_1.frequencyInfo));
                    IeFrequencyInfoFDD.FormatIE(ie.Optionalpreconfiguration.Optionalfdd_1.frequencyInfo, formatData, context);
                    formatData.EndIE();

                }
                if (ie.Optionalpreconfiguration.Optionaltdd_1 != null)
                {
                    stringChoice = string.Empty;
                    if ((ie.Optionalpreconfiguration.Optionaltdd_1._choice_10 == 0))
                    {
                        stringChoice = "tdd384";
                    }
                    else if ((ie.Optionalpreconfiguration.Optionaltdd_1._choice_10 == 1))
                    {
                        stringChoice = "tdd128";
                    }
                    else
                    {
                        stringChoice = "ERROR Unknown choice";
                    }

                    formatData.AddField("tdd", stringChoice);
                    if (ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384 != null)
                    {
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.ul_DPCH_Info));
                        IeUL_DPCH_InfoPostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.dl_InformationPerRL));
                        IeDL_InformationPerRL_PostTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.frequencyInfo, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd384.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();

                    }
                    if (ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128 != null)
                    {
                        formatData.BeginIE("ul-DPCH-Info", IeUL_DPCH_InfoPostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.ul_DPCH_Info));
                        IeUL_DPCH_InfoPostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.ul_DPCH_Info, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("dl-InformationPerRL", IeDL_InformationPerRL_PostTDD_LCR_r4.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.dl_InformationPerRL));
                        IeDL_InformationPerRL_PostTDD_LCR_r4.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.dl_InformationPerRL, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("frequencyInfo", IeFrequencyInfoTDD.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.frequencyInfo));
                        IeFrequencyInfoTDD.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.frequencyInfo, formatData, context);
                        formatData.EndIE();

                        formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.primaryCCPCH_TX_Power));
                        IePrimaryCCPCH_TX_Power.FormatIE(ie.Optionalpreconfiguration.Optionaltdd_1.Optionaltdd128.primaryCCPCH_TX_Power, formatData, context);
                        formatData.EndIE();

                    }

                }

            }
            formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.maxAllowedUL_TX_Power));
            IeMaxAllowedUL_TX_Power.FormatIE(ie.maxAllowedUL_TX_Power, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r4_IEs ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand_r4_IEs ie)
        {
            return "HandoverToUTRANCommand_r4_IEs";
        }

    }
}
