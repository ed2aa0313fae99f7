namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// AdditionalAccessCapabilitiesStruct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalAccessCapabilitiesStruct
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalAccessCapabilitiesStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string arrayFieldName = string.Empty;
            if ((ie.AdditionalAccessTechnologies != null))
            {
                formatData.BeginArray("Additional Access Technologies", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeAdditionalAccessCapabilitiesStruct.AdditionalAccessTechnologiesElement item in ie.AdditionalAccessTechnologies)
                {
                    formatData.BeginArrayItem(arrayFieldName);
                    formatData.AddField("Access Technology Type", string.Format("({0}) {1}", item.AccessTechnologyType, NORRIRA.Decoder.Text.L3.Tables.AccessTechnologyTypeTable.Lookup(item.AccessTechnologyType)));
                    formatData.AddField("GMSK Power Class", item.GmskPowerClass);
                    formatData.AddField("8PSK Power Capability", string.Format("({0}) {1}", item._8PskPowerClass, NORRIRA.Decoder.Text.L3.Tables._8PskPowerClassTable.Lookup(item._8PskPowerClass)));
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalAccessCapabilitiesStruct ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalAccessCapabilitiesStruct ie)
        {
            return "Additional Access Capabilities";
        }
    }
}
