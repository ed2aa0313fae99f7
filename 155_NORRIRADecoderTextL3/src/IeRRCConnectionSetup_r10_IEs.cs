namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_r10_IEs
    {
        public static void FormatIE(this Messages.L3.IeRRCConnectionSetup_r10_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            #pragma warning disable 162
            if (ie.OptionalactivationTime != null)
            {
                formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
                ie.OptionalactivationTime.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("new-U-RNTI", ie.new_U_RNTI.GetValueText());
            ie.new_U_RNTI.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalnew_c_RNTI != null)
            {
                formatData.BeginIE("new-c-RNTI", ie.Optionalnew_c_RNTI.GetValueText());
                ie.Optionalnew_c_RNTI.FormatIE(formatData, context);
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
            #pragma warning restore 162
            {
                string dataField = string.Empty;
                dataField = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
                formatData.AddField("rrc-StateIndicator", dataField);
            }
            formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.utran_DRX_CycleLengthCoeff.GetValueText());
            ie.utran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
            formatData.EndIE();
            #pragma warning disable 162
            if (ie.OptionalcapabilityUpdateRequirement != null)
            {
                formatData.BeginIE("capabilityUpdateRequirement", ie.OptionalcapabilityUpdateRequirement.GetValueText());
                ie.OptionalcapabilityUpdateRequirement.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #pragma warning restore 162
            {
                string dataField = string.Empty;
                if (ie.supportForChangeOfUE_Capability == 0)
                {
                    dataField = "False";
                }
                else
                {
                    dataField = "True";
                }
                formatData.AddField("supportForChangeOfUE-Capability", dataField);
            }
            #pragma warning disable 162
            if (ie.OptionaldefaultConfigForCellFACH != null)
            {
                formatData.BeginIE("defaultConfigForCellFACH", ie.OptionaldefaultConfigForCellFACH.GetValueText());
                ie.OptionaldefaultConfigForCellFACH.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #pragma warning restore 162
            {
                string dataField = string.Empty;
                if (ie._choice_2 == 0)
                {
                    dataField = "complete";
                }
                else if (ie._choice_2 == 1)
                {
                    dataField = "preconfiguration";
                }
                else
                {
                    dataField = "ERROR Unknown choice";
                }
                formatData.AddField("specificationMode", dataField);
            }
            #pragma warning disable 162
            if (ie.Optionalcomplete != null)
            {
                formatData.BeginIE("srb-InformationSetupList", ie.Optionalcomplete.srb_InformationSetupList.GetValueText());
                ie.Optionalcomplete.srb_InformationSetupList.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalcomplete.Optionalul_CommonTransChInfo != null)
                {
                    formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalcomplete.Optionalul_CommonTransChInfo.GetValueText());
                    ie.Optionalcomplete.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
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
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
                {
                    formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.GetValueText());
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            #pragma warning restore 162
            #pragma warning disable 162
            if (ie.Optionalpreconfiguration != null)
            {
                {
                    string dataField = string.Empty;
                    if (ie.Optionalpreconfiguration._choice_4 == 0)
                    {
                        dataField = "predefinedConfigIdentity";
                    }
                    else if (ie.Optionalpreconfiguration._choice_4 == 1)
                    {
                        dataField = "defaultConfig";
                    }
                    else
                    {
                        dataField = "ERROR Unknown choice";
                    }
                    formatData.AddField("preConfigMode", dataField);
                }
                if (ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity != null)
                {
                    formatData.BeginIE("predefinedConfigIdentity", ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.GetValueText());
                    ie.Optionalpreconfiguration.OptionalpredefinedConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalpreconfiguration.OptionaldefaultConfig != null)
                {
                    {
                        string dataField = string.Empty;
                        dataField = string.Format("{0}", DefaultConfigModeTable.Lookup(ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigMode));
                        formatData.AddField("defaultConfigMode", dataField);
                    }
                    formatData.BeginIE("defaultConfigIdentity", ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.GetValueText());
                    ie.Optionalpreconfiguration.OptionaldefaultConfig.defaultConfigIdentity.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
            #pragma warning restore 162
            #pragma warning disable 162
            if (ie.OptionalfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
                ie.OptionalfrequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmulti_frequencyInfo != null)
            {
                formatData.BeginIE("multi-frequencyInfo", ie.Optionalmulti_frequencyInfo.GetValueText());
                ie.Optionalmulti_frequencyInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_TimingInfo != null)
            {
                formatData.BeginIE("dtx-drx-TimingInfo", ie.Optionaldtx_drx_TimingInfo.GetValueText());
                ie.Optionaldtx_drx_TimingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldtx_drx_Info != null)
            {
                formatData.BeginIE("dtx-drx-Info", ie.Optionaldtx_drx_Info.GetValueText());
                ie.Optionaldtx_drx_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_scch_LessInfo != null)
            {
                formatData.BeginIE("hs-scch-LessInfo", ie.Optionalhs_scch_LessInfo.GetValueText());
                ie.Optionalhs_scch_LessInfo.FormatIE(formatData, context);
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
            #pragma warning restore 162
            #pragma warning disable 162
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
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                formatData.BeginIE("dl-SecondaryCellInfoFDD", ie.Optionaldl_SecondaryCellInfoFDD.GetValueText());
                ie.Optionaldl_SecondaryCellInfoFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                formatData.BeginIE("additionalDLSecCellInfoListFDD", ie.OptionaladditionalDLSecCellInfoListFDD.GetValueText());
                ie.OptionaladditionalDLSecCellInfoListFDD.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalsps_Information_TDD128 != null)
            {
                formatData.BeginIE("sps-Information-TDD128", ie.Optionalsps_Information_TDD128.GetValueText());
                ie.Optionalsps_Information_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmu_MIMO_Info_TDD128 != null)
            {
                formatData.BeginIE("mu-MIMO-Info-TDD128", ie.Optionalmu_MIMO_Info_TDD128.GetValueText());
                ie.Optionalmu_MIMO_Info_TDD128.FormatIE(formatData, context);
                formatData.EndIE();
            }
            #pragma warning restore 162
        }

        public static string GetValueText(this Messages.L3.IeRRCConnectionSetup_r10_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRRCConnectionSetup_r10_IEs ie)
        {
            return "RRCConnectionSetup_r10_IEs";
        }
    }
}
