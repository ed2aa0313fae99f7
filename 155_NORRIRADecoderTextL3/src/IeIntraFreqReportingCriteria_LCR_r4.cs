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
    public static class IeIntraFreqReportingCriteria_LCR_r4 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_LCR_r4 ie, FormatData formatData, TextDecoderContext context) {
            if(ie.OptionaleventCriteriaList != null) {
                formatData.BeginIE("eventCriteriaList", IeIntraFreqEventCriteriaList_LCR_r4.GetValueText(ie.OptionaleventCriteriaList));
                IeIntraFreqEventCriteriaList_LCR_r4.FormatIE(ie.OptionaleventCriteriaList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_LCR_r4 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqReportingCriteria_LCR_r4 ie) {
            return "IntraFreqReportingCriteria_LCR_r4";
        }
    }
}
