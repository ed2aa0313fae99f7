using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_renbebex_AddReconfReordQ_List {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_List ie, FormatData formatData, TextDecoderContext context) {
            string list_item = string.Empty;
            if (ie._sequence_1 != null) {
                formatData.BeginArray("MAC-renbebex-AddReconfReordQ-List", String.Empty);
                foreach (var list_for_list_item in ie._sequence_1) {
                    formatData.BeginArrayItem(list_item);
                    IeMAC_renbebex_AddReconfReordQ.FormatIE(list_for_list_item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_List ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ_List ie) {
            return "MAC_renbebex_AddReconfReordQ_List";
        }

    }
}
