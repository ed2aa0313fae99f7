namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using Messages.L3;
    using Framework.Text;
    
    /// <summary>
    /// Decoder for MappingInfo
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMappingInfo
    {
        /// <summary>
        /// Formats the specified MappingInfo.
        /// </summary>
        /// <param name="ie">The MappingInfo.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE( this Messages.L3.IeMappingInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            string fieldValueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                 formatData.BeginArray("MappingInfo", string.Empty);
                foreach (var item1 in ie._sequence_1)
                {
                     formatData.BeginArrayItem(fieldValueText);
                    IeMapping.FormatIE(item1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The MappingInfo.</param>
        /// <returns>The text describing the value of the provided MappingInfo</returns>
        public static string GetValueText( this Messages.L3.IeMappingInfo ie)
        {
            return string.Empty; 
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The MappingInfo.</param>
        /// <returns>The name of the provided MappingInfo</returns>
        public static string GetName( this Messages.L3.IeMappingInfo ie)
        {
            return "MappingInfo";
        }
    }
}
