namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// RoutingAreaIdentification
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRoutingAreaIdentification
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.FormatIE(ie.lai, formatData, context);
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeRoutingAreaCode.GetName(ie.rac), NORRIRA.Decoder.Text.L3.IeRoutingAreaCode.GetValueText(ie.rac));
            NORRIRA.Decoder.Text.L3.IeRoutingAreaCode.FormatIE(ie.rac, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification ie)
        {
            return "Routing Area Identification";
        }
    }
}
