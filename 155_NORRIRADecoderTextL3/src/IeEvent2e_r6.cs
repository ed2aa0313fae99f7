namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent2e_r6
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeEvent2e_r6 ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE(@"hysteresis", IeHysteresisInterFreq.GetValueText(ie.hysteresis));
            IeHysteresisInterFreq.FormatIE(ie.hysteresis, formatData, context);
            formatData.EndIE();

            string timeToTriggerValueText = string.Empty;
                    timeToTriggerValueText = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
            formatData.AddField("timeToTrigger", timeToTriggerValueText);

            if (null != ie.OptionalreportingCellStatus)
            {
               formatData.BeginIE(@"reportingCellStatus", IeReportingCellStatus.GetValueText(ie.OptionalreportingCellStatus));
               IeReportingCellStatus.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
               formatData.EndIE();
            }

            if (null != ie.OptionalnonUsedFreqParameterList)
            {
               formatData.BeginIE(@"nonUsedFreqParameterList", IeNonUsedFreqParameterList_r6.GetValueText(ie.OptionalnonUsedFreqParameterList));
               IeNonUsedFreqParameterList_r6.FormatIE(ie.OptionalnonUsedFreqParameterList, formatData, context);
               formatData.EndIE();
            }
        }

        public static string GetValueText(
            this NORRIRA.Decoder.Messages.L3.IeEvent2e_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(
            this NORRIRA.Decoder.Messages.L3.IeEvent2e_r6 ie)
        {
            return "Event2e_r6";
        }
    }
}
