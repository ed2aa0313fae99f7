namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent2d_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent2d_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("usedFreqThreshold", IeThreshold_r6.GetValueText(ie.usedFreqThreshold));
            IeThreshold_r6.FormatIE(ie.usedFreqThreshold, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("usedFreqW", IeW.GetValueText(ie.usedFreqW));
            IeW.FormatIE(ie.usedFreqW, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
            IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
            formatData.EndIE();

            String timeToTrigger_str = string.Empty;
            timeToTrigger_str = string.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.timeToTrigger));
            formatData.AddField("timeToTrigger", timeToTrigger_str);

            NORRIRA.Decoder.Messages.L3.IeReportingCellStatus _IeReportingCellStatus = ie.OptionalreportingCellStatus;
            if (_IeReportingCellStatus != null)
            {
                formatData.BeginIE("reportingCellStatus", IeReportingCellStatus.GetValueText(_IeReportingCellStatus));
                IeReportingCellStatus.FormatIE(_IeReportingCellStatus, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2d_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2d_r6 ie)
        {
            return "Event2d_r6";
        }
    }
}
