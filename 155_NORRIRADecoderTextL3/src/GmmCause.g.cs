namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// GmmCause
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGmmCause
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGmmCause ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Cause Value", string.Format("({0}) {1}", ie.CauseValue, NORRIRA.Decoder.Text.L3.Tables.GmmCauseValueTable.Lookup(ie.CauseValue)));
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGmmCause ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGmmCause ie)
        {
            return "GMM Cause";
        }
    }
}
