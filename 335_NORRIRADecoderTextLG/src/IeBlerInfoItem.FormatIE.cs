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
    /// the given IeBlerInfoItem instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlerInfoItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeBlerInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(9), ie.TotalTransportBlockCount);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), ie.ErrorTransportBlockCount);
        }
        
        /// <summary>
        /// Gets the value text for the specified IeBlerInfoItem in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeBlerInfoItem ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeBlerInfoItem.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeBlerInfoItem ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
