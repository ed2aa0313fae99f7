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
    public static class IePRACH_Definition_LCR_r4 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_Definition_LCR_r4 ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("timeslot", IeTimeslotNumber_PRACH_LCR_r4.GetValueText(ie.timeslot));
            IeTimeslotNumber_PRACH_LCR_r4.FormatIE(ie.timeslot, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("prach-ChanCodes-LCR", IePRACH_ChanCodes_LCR_r4.GetValueText(ie.prach_ChanCodes_LCR));
            IePRACH_ChanCodes_LCR_r4.FormatIE(ie.prach_ChanCodes_LCR, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("midambleShiftAndBurstType", IeMidambleShiftAndBurstType_LCR_r4.GetValueText(ie.midambleShiftAndBurstType));
            IeMidambleShiftAndBurstType_LCR_r4.FormatIE(ie.midambleShiftAndBurstType, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("fpach-Info", IeFPACH_Info_r4.GetValueText(ie.fpach_Info));
            IeFPACH_Info_r4.FormatIE(ie.fpach_Info, formatData, context);
            formatData.EndIE();
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_Definition_LCR_r4 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_Definition_LCR_r4 ie) {
            return "PRACH_Definition_LCR_r4";
        }
    }
}
