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
    /// the given IeTxConfigParamItem instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTxConfigParamItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeTxConfigParamItem ie, FormatData formatData, TextDecoderContext context)
        {
            string formatted_Mode = string.Empty;
            formatted_Mode = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), ie.Mode);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(9), formatted_Mode);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.RbId);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(2), ie.LcId);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(6), ie.PollPdu);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(4), ie.PollByte);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(8), ie.TmrPoll);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(7), ie.MaxRetx);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(10), ie.SnSize);
        }
        
        /// <summary>
        /// Gets the value text for the specified IeTxConfigParamItem in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeTxConfigParamItem ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeTxConfigParamItem.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeTxConfigParamItem ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
