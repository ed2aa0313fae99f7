namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for GSM-PriorityInfo
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_PriorityInfo
    {
        /// <summary>
        /// Formats the specified GSM_PriorityInfo.
        /// </summary>
        /// <param name="ie">The GSM_PriorityInfo.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeGSM_PriorityInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.BeginIE("gsmCellGroup", IeGSM_CellGroup.GetValueText(ie.gsmCellGroup));
            IeGSM_CellGroup.FormatIE(ie.gsmCellGroup, formatData, context); 
            formatData.EndIE();
            formatData.AddField("priority", ie.priority);
            formatData.AddField("qRxLevMinGSM", ie.qRxLevMinGSM);
            formatData.AddField("threshXhigh", ie.threshXhigh);
            formatData.AddField("threshXlow", ie.threshXlow);
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The GSM_PriorityInfo.</param>
        /// <returns>The text describing the value of the provided GSM_PriorityInfo</returns>
        public static string GetValueText( this Messages.L3.IeGSM_PriorityInfo ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The GSM_PriorityInfo.</param>
        /// <returns>The name of the provided GSM_PriorityInfo</returns>
        public static string GetName( this Messages.L3.IeGSM_PriorityInfo ie)
        {
            return "GSM_PriorityInfo";
        }
    }
}
