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
    public static class IeIntraFreqEventCriteriaList_r7 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList_r7 ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie._sequence_1 != null) {
                formatData.BeginArray("IntraFreqEventCriteriaList-r7",string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria_r7 _sequence_1Element in ie._sequence_1) {
                    formatData.BeginArrayItem(Value);
                    IeIntraFreqEventCriteria_r7.FormatIE(_sequence_1Element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList_r7 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList_r7 ie) {
            return "IntraFreqEventCriteriaList_r7";
        }
    }
}
