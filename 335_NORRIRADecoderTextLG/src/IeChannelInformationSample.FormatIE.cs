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
    /// the given IeChannelInformationSample instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelInformationSample
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeChannelInformationSample ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1), ie.real);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(2), ie.imag);
        }
        
        /// <summary>
        /// Gets the value text for the specified IeChannelInformationSample in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeChannelInformationSample ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeChannelInformationSample.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeChannelInformationSample ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3);
        }
    }
}
