namespace NORRIRA.Decoder.Text.LG
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.LG;

    /// <summary>
    /// Static class with one static method "FormatIE" that will output
    /// the given IeNasConfigurationInformation instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNasConfigurationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeNasConfigurationInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeMobileIdentity_Contents.GetName(ie.Imsi), NORRIRA.Decoder.Text.L3.IeMobileIdentity_Contents.GetValueText(ie.Imsi));
            NORRIRA.Decoder.Text.L3.IeMobileIdentity_Contents.FormatIE(ie.Imsi, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(ie.PlmnIdentity), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(ie.PlmnIdentity));
            NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ie.PlmnIdentity, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// Gets the value text for the specified IeNasConfigurationInformation in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeNasConfigurationInformation ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeNasConfigurationInformation.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeNasConfigurationInformation ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
