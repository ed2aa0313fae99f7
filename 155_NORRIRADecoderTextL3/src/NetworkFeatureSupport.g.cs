namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// NetworkFeatureSupport
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNetworkFeatureSupport
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNetworkFeatureSupport ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("LCS-MOLR", string.Format("({0}) {1}", ie.LcsMolr, NORRIRA.Decoder.Text.L3.Tables.NFS_LcsMolrTable.Lookup(ie.LcsMolr)));
            formatData.AddField("MBMS", string.Format("({0}) {1}", ie.Mbms, NORRIRA.Decoder.Text.L3.Tables.MbmsTable.Lookup(ie.Mbms)));
            formatData.AddField("IMS VoPS", string.Format("({0}) {1}", ie.ImsVoPS, NORRIRA.Decoder.Text.L3.Tables.ImsVoPSTable.Lookup(ie.ImsVoPS)));
            formatData.AddField("EMC BS", string.Format("({0}) {1}", ie.Emcbs, NORRIRA.Decoder.Text.L3.Tables.EmcbsTable.Lookup(ie.Emcbs)));
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNetworkFeatureSupport ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNetworkFeatureSupport ie)
        {
            return "Network Feature Support";
        }
    }
}
