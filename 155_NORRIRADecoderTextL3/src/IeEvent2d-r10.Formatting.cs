namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent2d_r10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent2d_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("usedFreqThreshold", IeThreshold_r6.GetValueText(ie.usedFreqThreshold));
            NORRIRA.Decoder.Text.L3.IeThreshold_r6.FormatIE(ie.usedFreqThreshold, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("usedFreqW", IeW.GetValueText(ie.usedFreqW));
            NORRIRA.Decoder.Text.L3.IeW.FormatIE(ie.usedFreqW, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
            NORRIRA.Decoder.Text.L3.IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
            formatData.EndIE();
string temporaryValueText = string.Empty;
temporaryValueText = string.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.timeToTrigger));
formatData.AddField("timeToTrigger", temporaryValueText);

if (ie.OptionalreportingCellStatus!=null)
{
    formatData.BeginIE("reportingCellStatus", IeReportingCellStatus_r10.GetValueText(ie.OptionalreportingCellStatus));
    NORRIRA.Decoder.Text.L3.IeReportingCellStatus_r10.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
    formatData.EndIE();

}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2d_r10 ie)
        {
            
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2d_r10 ie)
        {
            return "Event2d_r10";
        }
    }

} // end of namespace NORRIRA.Decoder.Text.L3
