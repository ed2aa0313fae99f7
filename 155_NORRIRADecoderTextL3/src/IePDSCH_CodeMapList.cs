namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_CodeMapList {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMapList ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie._sequence_1 != null) {
                formatData.BeginArray("PDSCH-CodeMapList",string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMap _sequence_1Element in ie._sequence_1) {
                    formatData.BeginArrayItem(Value);
                    IePDSCH_CodeMap.FormatIE(_sequence_1Element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMapList ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMapList ie) {
            return "PDSCH_CodeMapList";
        }
    }
}
