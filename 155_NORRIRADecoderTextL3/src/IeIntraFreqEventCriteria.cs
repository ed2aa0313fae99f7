namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// IeIntraFreqEventCriteria (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqEventCriteria
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeIntraFreqEventCriteria - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("event", IeIntraFreqEvent.GetValueText(ie.event_));
            IeIntraFreqEvent.FormatIE(ie.event_, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("hysteresis", IeHysteresis.GetValueText(ie.hysteresis));
            IeHysteresis.FormatIE(ie.hysteresis, formatData, context);
            formatData.EndIE();
            string sValue = string.Empty;
            sValue = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
            formatData.AddField("timeToTrigger", sValue);
            if(ie.OptionalreportingCellStatus != null)
            {
                formatData.BeginIE("reportingCellStatus", IeReportingCellStatus.GetValueText(ie.OptionalreportingCellStatus));
                IeReportingCellStatus.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeIntraFreqEventCriteria - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria ie)
        {
            return "IntraFreqEventCriteria";
        }
    }
}
