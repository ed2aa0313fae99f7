using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasEUTRAFreqInfo {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("earfcn", IeEARFCN.GetValueText(ie.earfcn));
            ie.earfcn.FormatIE(formatData, context);
            formatData.EndIE();

            string list_item = string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("loggedMeasEUTRAFreqNeighbourInfoList", String.Empty);
                foreach (var list_for_list_item in ie._sequence_1) {
                    formatData.BeginArrayItem(list_item);
                    IeLoggedMeasEUTRAFreqNeighbourInfo.FormatIE(list_for_list_item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo ie) {
            return "LoggedMeasEUTRAFreqInfo";
        }

    }
}
