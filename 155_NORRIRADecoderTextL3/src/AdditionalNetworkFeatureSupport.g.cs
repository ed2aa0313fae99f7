namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// AdditionalNetworkFeatureSupport
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalNetworkFeatureSupport
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalNetworkFeatureSupport ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("GPRS-SMS", string.Format("({0}) {1}", ie.GprsSms, NORRIRA.Decoder.Text.L3.Tables.GprsSmsTable.Lookup(ie.GprsSms)));
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalNetworkFeatureSupport ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalNetworkFeatureSupport ie)
        {
            return "Additional Network Feature Support";
        }
    }
}
