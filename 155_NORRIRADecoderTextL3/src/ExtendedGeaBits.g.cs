namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// ExtendedGeaBits
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtendedGeaBits
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtendedGeaBits ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("GEA/2", string.Format("({0}) {1}", ie.GEA_2, NORRIRA.Decoder.Text.L3.Tables.GEA_2Table.Lookup(ie.GEA_2)));
            formatData.AddField("GEA/3", string.Format("({0}) {1}", ie.GEA_3, NORRIRA.Decoder.Text.L3.Tables.GEA_3Table.Lookup(ie.GEA_3)));
            formatData.AddField("GEA/4", string.Format("({0}) {1}", ie.GEA_4, NORRIRA.Decoder.Text.L3.Tables.GEA_4Table.Lookup(ie.GEA_4)));
            formatData.AddField("GEA/5", string.Format("({0}) {1}", ie.GEA_5, NORRIRA.Decoder.Text.L3.Tables.GEA_5Table.Lookup(ie.GEA_5)));
            formatData.AddField("GEA/6", string.Format("({0}) {1}", ie.GEA_6, NORRIRA.Decoder.Text.L3.Tables.GEA_6Table.Lookup(ie.GEA_6)));
            formatData.AddField("GEA/7", string.Format("({0}) {1}", ie.GEA_7, NORRIRA.Decoder.Text.L3.Tables.GEA_7Table.Lookup(ie.GEA_7)));
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtendedGeaBits ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtendedGeaBits ie)
        {
            return "Extended GEA bits";
        }
    }
}
