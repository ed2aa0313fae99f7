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
    /// the given IeUlControlInfoItem instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlControlInfoItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeUlControlInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            string formatted_ChannelType = string.Empty;
            formatted_ChannelType = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), NORRIRA.Decoder.Text.LG.Tables.L1UlChannelTypeTable.Lookup(ie.ChannelType));
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(8), formatted_ChannelType);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(7), ie.RetransmissionNumber);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(2), ie.TransportBlockSize);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(11), ie.ResourceBlockSize);
            string formatted_FrequencyHopping = string.Empty;
            formatted_FrequencyHopping = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), NORRIRA.Decoder.Text.LG.Tables.FrequencyHoppingFlagTable.Lookup(ie.FrequencyHopping));
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(13), formatted_FrequencyHopping);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1), ie.Mcs);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(6), ie.NewDataIndicator);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(4), ie.Tpc);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(10), ie.RedundancyVersion);
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(9), ie.CyclicShiftDmrs);
            string formatted_CqiRequestIndication = string.Empty;
            formatted_CqiRequestIndication = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), NORRIRA.Decoder.Text.LG.Tables.CqiRequestIndicationTable.Lookup(ie.CqiRequestIndication));
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), formatted_CqiRequestIndication);
            string formatted_RntiType = string.Empty;
            formatted_RntiType = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), NORRIRA.Decoder.Text.LG.Tables.RntiType2Table.Lookup(ie.RntiType));
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(12), formatted_RntiType);
        }
        
        /// <summary>
        /// Gets the value text for the specified IeUlControlInfoItem in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeUlControlInfoItem ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeUlControlInfoItem.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeUlControlInfoItem ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
