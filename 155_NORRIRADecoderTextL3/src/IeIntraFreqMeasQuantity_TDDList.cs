namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqMeasQuantity_TDDList {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasQuantity_TDDList ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie._sequence_1 != null) {
                formatData.BeginArray("IntraFreqMeasQuantity-TDDList",string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IntraFreqMeasQuantity_TDD _sequence_1Element in ie._sequence_1) {
                    Value=String.Format("{0}", IntraFreqMeasQuantity_TDDTable.Lookup(_sequence_1Element));
                    formatData.BeginArrayItem(Value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasQuantity_TDDList ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqMeasQuantity_TDDList ie) {
            return "IntraFreqMeasQuantity_TDDList";
        }
    }
}
