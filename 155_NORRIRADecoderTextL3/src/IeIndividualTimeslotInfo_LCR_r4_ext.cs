using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIndividualTimeslotInfo_LCR_r4_ext {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_LCR_r4.GetValueText(ie.midambleShiftAndBurstType));
            ie.midambleShiftAndBurstType.FormatIE(formatData, context);
            formatData.EndIE();

            string list_modulation = String.Empty;
            if (ie.modulation == 0) {
                list_modulation = "mod-QPSK";
            } else if (ie.modulation == 1) {
                list_modulation = "mod-8PSK";
            } else {
                list_modulation = "ERROR Unknown enum";
            }
            formatData.AddField("modulation",list_modulation);
            string list_ss_TPC_Symbols = String.Empty;
            if (ie.ss_TPC_Symbols == 0) {
                list_ss_TPC_Symbols = "zero";
            } else if (ie.ss_TPC_Symbols == 1) {
                list_ss_TPC_Symbols = "one";
            } else if (ie.ss_TPC_Symbols == 2) {
                list_ss_TPC_Symbols = "sixteenOverSF";
            } else {
                list_ss_TPC_Symbols = "ERROR Unknown enum";
            }
            formatData.AddField("ss-TPC-Symbols",list_ss_TPC_Symbols);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo_LCR_r4_ext ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualTimeslotInfo_LCR_r4_ext ie) {
            return "IndividualTimeslotInfo_LCR_r4_ext";
        }

    }
}
