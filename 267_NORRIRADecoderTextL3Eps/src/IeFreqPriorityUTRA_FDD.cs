namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3Eps;
    using L3EpsMessages = NORRIRA.Decoder.Messages.L3Eps;
    
    
    /// <summary>
    /// This class is a formatter for the message ie FreqPriorityUTRA_FDD.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFreqPriorityUTRA_FDD
    {
        /// <summary>
        /// Formats the message FreqPriorityUTRA_FDD.
        /// </summary>
        /// <param name="ie">The message to format.</param>
        /// <param name="formatData">The formatData to use.</param>
        /// <param name="context">The context associated with the message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(StringTable.Get("",28825), L3Eps.IeARFCN_ValueUTRA.GetValueText(ie.carrierFreq));
            L3Eps.IeARFCN_ValueUTRA.FormatIE(ie.carrierFreq,formatData,context);
            formatData.EndIE();
            formatData.BeginIE(StringTable.Get("",30218), L3Eps.IeCellReselectionPriority.GetValueText(ie.cellReselectionPriority));
            L3Eps.IeCellReselectionPriority.FormatIE(ie.cellReselectionPriority,formatData,context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// Gets the value text of the message ie FreqPriorityUTRA_FDD.
        /// </summary>
        /// <param name="ie">The message to get value text of.</param>
        /// <returns>A string representing the value text of the message ie FreqPriorityUTRA_FDD.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_FDD ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the message ie FreqPriorityUTRA_FDD.
        /// </summary>
        /// <param name="ie">The message to get name of.</param>
        /// <returns>A string representing the name of the message ie FreqPriorityUTRA_FDD.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityUTRA_FDD ie)
        {
            return StringTable.Get("",34134);
        }
    }
}
