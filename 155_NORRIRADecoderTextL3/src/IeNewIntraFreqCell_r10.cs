using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCell_r10 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r10 ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalintraFreqCellID != null) {
                formatData.BeginIE("intraFreqCellID", IeIntraFreqCellID.GetValueText(ie.OptionalintraFreqCellID));
                ie.OptionalintraFreqCellID.FormatIE(formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("cellInfo", IeCellInfo_r9.GetValueText(ie.cellInfo));
            ie.cellInfo.FormatIE(formatData, context);
            formatData.EndIE();

            string list_choice_2 = String.Empty;
            if (ie._choice_2 == 0) {
                list_choice_2 = "noInfo";
            } else if (ie._choice_2 == 1) {
                list_choice_2 = "tdd128";
            } else {
                list_choice_2 = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo",list_choice_2);
            if (ie.Optionaltdd128 != null) {
                if (ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128 != null) {
                    StringBuilder BitStringArray_sNPLMonitorSetIndicator_TDD128 = new StringBuilder();
                    if (ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128 != null) {
                        foreach (var item in ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128) {
                            BitStringArray_sNPLMonitorSetIndicator_TDD128.Append(string.Format("{0}", item));
                        }
                    }
                    string val_sNPLMonitorSetIndicator_TDD128 = BitStringArray_sNPLMonitorSetIndicator_TDD128.ToString();
string list_BitStringArray_sNPLMonitorSetIndicator_TDD128 = string.Empty;
if (ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128 != null) {
    formatData.BeginArray("sNPLMonitorSetIndicator-TDD128", val_sNPLMonitorSetIndicator_TDD128);
    foreach (var list_for_BitStringArray_sNPLMonitorSetIndicator_TDD128 in ie.Optionaltdd128.OptionalsNPLMonitorSetIndicator_TDD128._BitStringArray_sNPLMonitorSetIndicator_TDD128) {
        list_BitStringArray_sNPLMonitorSetIndicator_TDD128 = string.Format("{0}", list_for_BitStringArray_sNPLMonitorSetIndicator_TDD128);
        formatData.BeginArrayItem(list_BitStringArray_sNPLMonitorSetIndicator_TDD128);
        formatData.EndArrayItem();
    }
    formatData.EndArray();
}
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r10 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_r10 ie) {
            return "NewIntraFreqCell_r10";
        }

    }
}
