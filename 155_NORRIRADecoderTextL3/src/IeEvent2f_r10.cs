namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;    
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// The auto generated text generation class for the inforamtion element Event2f_r10
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent2f_r10
    {
        /// <summary>
        /// Format the given value to the FormatData using the provided name field.
        /// </summary>
        /// <param name="ie">the input IeEvent2f_r10 information element</param>
        /// <param name="formatData">the output FormatData</param>        
        /// <param name="context">A context how and what information should be generated.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent2f_r10 ie, FormatData formatData, TextDecoderContext context)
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
            string value;
            
            value = string.Format("{0}", TimeToTriggerTable.Lookup(ie.timeToTrigger));
            formatData.AddField("timeToTrigger", value);
            if (ie.OptionalreportingCellStatus != null)
            {            
                formatData.BeginIE("reportingCellStatus", IeReportingCellStatus_r10.GetValueText(ie.OptionalreportingCellStatus));
                IeReportingCellStatus_r10.FormatIE(ie.OptionalreportingCellStatus, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Retrieve the text representation of the IE just like the combination of GetName and GetText methods
        /// </summary>
        /// <param name="ie">the input IeEvent2f_r10 information element</param>
        /// <returns>the text of the given IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2f_r10 ie)
        {
           return string.Empty;
        }
        
        /// <summary>
        /// Retrieve the name representation of the given IE
        /// </summary>
        /// <param name="ie">the input IeEvent2f_r10 information element</param>
        /// <returns>the name of the given IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2f_r10 ie)
        {
            return "Event2f_r10";
        }
    }
}
