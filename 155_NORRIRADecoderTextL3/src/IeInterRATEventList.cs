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
    public static class IeInterRATEventList {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATEventList ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie._sequence_1 != null) {
                formatData.BeginArray("InterRATEventList",string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeInterRATEvent _sequence_1Element in ie._sequence_1) {
                    formatData.BeginArrayItem(Value);
                    IeInterRATEvent.FormatIE(_sequence_1Element, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATEventList ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATEventList ie) {
            return "InterRATEventList";
        }
    }
}
