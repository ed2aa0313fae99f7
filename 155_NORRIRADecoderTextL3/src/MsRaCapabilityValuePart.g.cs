namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// MsRaCapabilityValuePart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsRaCapabilityValuePartStruct
    {
        /// <summary>
        /// Format as text
        /// </summary>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Text decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsRaCapabilityValuePartStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
    string arrayFieldName = string.Empty;
            if ((ie.Element != null))
            {
                formatData.BeginArray("MS RA Capability Value Part Structs", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMsRaCapabilityValuePartStruct.ElementElement item in ie.Element)
                {
                    formatData.BeginArrayItem(arrayFieldName);
                    formatData.AddField("Access Technology Type", string.Format("({0}) {1}", item.AccessTechnologyType, NORRIRA.Decoder.Text.L3.Tables.AccessTechnologyTypeTable.Lookup(item.AccessTechnologyType)));
                    if ((item.OptionalAdditionalAccessCapabilities != null))
                    {
                        formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeAdditionalAccessCapabilitiesStruct.GetName(item.OptionalAdditionalAccessCapabilities), NORRIRA.Decoder.Text.L3.IeAdditionalAccessCapabilitiesStruct.GetValueText(item.OptionalAdditionalAccessCapabilities));
                        NORRIRA.Decoder.Text.L3.IeAdditionalAccessCapabilitiesStruct.FormatIE(item.OptionalAdditionalAccessCapabilities, formatData, context);
                        formatData.EndIE();
                    }
                    if ((item.OptionalAccessCapabilitiesStruct != null))
                    {
                        formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeAccessCapabilitiesStruct.GetName(item.OptionalAccessCapabilitiesStruct), NORRIRA.Decoder.Text.L3.IeAccessCapabilitiesStruct.GetValueText(item.OptionalAccessCapabilitiesStruct));
                        NORRIRA.Decoder.Text.L3.IeAccessCapabilitiesStruct.FormatIE(item.OptionalAccessCapabilitiesStruct, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Compute the text display of the value of this IE
        /// </summary>
        /// <returns>Dispay text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsRaCapabilityValuePartStruct ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get display name
        /// </summary>
        /// <returns>Display name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsRaCapabilityValuePartStruct ie)
        {
            return "MS RA Capability Value Part";
        }
    }
}
