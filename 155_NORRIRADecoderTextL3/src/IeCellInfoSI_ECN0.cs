using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellInfoSI_ECN0 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_ECN0 ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalcellIndividualOffset != null) {
                formatData.BeginIE("cellIndividualOffset", IeCellIndividualOffset.GetValueText(ie.OptionalcellIndividualOffset));
                ie.OptionalcellIndividualOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalreferenceTimeDifferenceToCell != null) {
                formatData.BeginIE("referenceTimeDifferenceToCell", IeReferenceTimeDifferenceToCell.GetValueText(ie.OptionalreferenceTimeDifferenceToCell));
                ie.OptionalreferenceTimeDifferenceToCell.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string list_choice_2 = String.Empty;
            if (ie._choice_2 == 0) {
                list_choice_2 = "fdd";
            } else if (ie._choice_2 == 1) {
                list_choice_2 = "tdd";
            } else {
                list_choice_2 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo",list_choice_2);
            if (ie.Optionalfdd != null) {
                if (ie.Optionalfdd.OptionalprimaryCPICH_Info != null) {
                    formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_Info));
                    ie.Optionalfdd.OptionalprimaryCPICH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalfdd.OptionalprimaryCPICH_TX_Power != null) {
                    formatData.BeginIE("primaryCPICH-TX-Power", IePrimaryCPICH_TX_Power.GetValueText(ie.Optionalfdd.OptionalprimaryCPICH_TX_Power));
                    ie.Optionalfdd.OptionalprimaryCPICH_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                string list_readSFN_Indicator = String.Empty;
                if (ie.Optionalfdd.readSFN_Indicator == 0) {
                    list_readSFN_Indicator = "False";
                } else {
                    list_readSFN_Indicator = "True";
                }
                formatData.AddField("readSFN-Indicator",list_readSFN_Indicator);
                string list_tx_DiversityIndicator = String.Empty;
                if (ie.Optionalfdd.tx_DiversityIndicator == 0) {
                    list_tx_DiversityIndicator = "False";
                } else {
                    list_tx_DiversityIndicator = "True";
                }
                formatData.AddField("tx-DiversityIndicator",list_tx_DiversityIndicator);
            }

            if (ie.Optionaltdd != null) {
                formatData.BeginIE("primaryCCPCH-Info", IePrimaryCCPCH_Info.GetValueText(ie.Optionaltdd.primaryCCPCH_Info));
                ie.Optionaltdd.primaryCCPCH_Info.FormatIE(formatData, context);
                formatData.EndIE();

                if (ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power != null) {
                    formatData.BeginIE("primaryCCPCH-TX-Power", IePrimaryCCPCH_TX_Power.GetValueText(ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power));
                    ie.Optionaltdd.OptionalprimaryCCPCH_TX_Power.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionaltdd.OptionaltimeslotInfoList != null) {
                    formatData.BeginIE("timeslotInfoList", IeTimeslotInfoList.GetValueText(ie.Optionaltdd.OptionaltimeslotInfoList));
                    ie.Optionaltdd.OptionaltimeslotInfoList.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                string list_readSFN_Indicator = String.Empty;
                if (ie.Optionaltdd.readSFN_Indicator == 0) {
                    list_readSFN_Indicator = "False";
                } else {
                    list_readSFN_Indicator = "True";
                }
                formatData.AddField("readSFN-Indicator",list_readSFN_Indicator);
            }

            if (ie.OptionalcellSelectionReselectionInfo != null) {
                formatData.BeginIE("cellSelectionReselectionInfo", IeCellSelectReselectInfoSIB_11_12_ECN0.GetValueText(ie.OptionalcellSelectionReselectionInfo));
                ie.OptionalcellSelectionReselectionInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_ECN0 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellInfoSI_ECN0 ie) {
            return "CellInfoSI_ECN0";
        }

    }
}
