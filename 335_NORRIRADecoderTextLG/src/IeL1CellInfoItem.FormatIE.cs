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
    /// the given IeL1CellInfoItem instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL1CellInfoItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeL1CellInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            string formatted_CellSetType = string.Empty;
            formatted_CellSetType = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), ie.CellSetType);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(9), formatted_CellSetType);
            if (ie.OptionalData != null)
            {
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(15), ie.OptionalData.Reserved0);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), ie.OptionalData.DownlinkEarfcn);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(11), ie.OptionalData.CellId);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(19), ie.OptionalData.Rsrp);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(20), ie.OptionalData.FrameBound);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(2), ie.OptionalData.CpLength);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(16), ie.OptionalData.Reserved1);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(12), ie.OptionalData.Reserved2);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(18), ie.OptionalData.Reserved3);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(17), ie.OptionalData.Rssi);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(14), ie.OptionalData.Rsrq);
            }
        }
        
        /// <summary>
        /// Gets the value text for the specified IeL1CellInfoItem in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeL1CellInfoItem ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeL1CellInfoItem.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeL1CellInfoItem ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
