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
    public static class IeDL_HSPDSCH_TS_Configuration_VHCR {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration_VHCR ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie._sequence_1 != null) {
                formatData.BeginArray("DL-HSPDSCH-TS-Configuration-VHCR",string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration_VHCR._sequence_1Element _sequence_1Element in ie._sequence_1) {
                    formatData.BeginArrayItem(Value);
                    formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(_sequence_1Element.timeslot));
                    IeTimeslotNumber.FormatIE(_sequence_1Element.timeslot, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_DL_VHCR.GetValueText(_sequence_1Element.midambleShiftAndBurstType));
                    IeMidambleShiftAndBurstType_DL_VHCR.FormatIE(_sequence_1Element.midambleShiftAndBurstType, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration_VHCR ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_HSPDSCH_TS_Configuration_VHCR ie) {
            return "DL_HSPDSCH_TS_Configuration_VHCR";
        }
    }
}
