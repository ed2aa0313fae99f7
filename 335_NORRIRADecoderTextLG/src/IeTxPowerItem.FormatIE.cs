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
    /// the given IeTxPowerItem instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTxPowerItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeTxPowerItem ie, FormatData formatData, TextDecoderContext context)
        {
            string formatted_ChannelType = string.Empty;
            formatted_ChannelType = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(3), NORRIRA.Decoder.Text.LG.Tables.L1ChannelTypeTable.Lookup(ie.ChannelType));
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(19), formatted_ChannelType);
            if (ie.OptionalData != null)
            {
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(11), string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.Alpha_dBx10, (double) ie.OptionalData.Alpha_dBx10 / 10));
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(15), string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.P0_dBx10, (double) ie.OptionalData.P0_dBx10 / 10));
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(13), string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.DeltaMcs_dBx10, (double) ie.OptionalData.DeltaMcs_dBx10 / 10));
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(14), string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.Pathloss_dBx10, (double) ie.OptionalData.Pathloss_dBx10 / 10));
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(4), ie.OptionalData.Tpc);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(17), string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.TpcAccOrAbsTxPower_dBx10, (double) ie.OptionalData.TpcAccOrAbsTxPower_dBx10 / 10));
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(18), ie.OptionalData.RbSize);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(10), ie.OptionalData.RbOffset);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(21), ie.OptionalData.SrsRbSize);
                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(12), ie.OptionalData.SrsRbOffset);
                string formatted_Content_5Fd4 = string.Empty;
                if (ie.OptionalData.TxPower_dBmx10 == 20000)
                {
                    formatted_Content_5Fd4 = "No Data";
                }
                else
                {
                    formatted_Content_5Fd4 = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.TxPower_dBmx10, (double)ie.OptionalData.TxPower_dBmx10 / 10);
                }

                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(20), formatted_Content_5Fd4);
                string formatted_Content_5Fd5 = string.Empty;
                if (ie.ChannelType == default(NORRIRA.Decoder.Messages.LG.L1ChannelType))
                {
                    if (ie.OptionalData.SrsTxPower_dBmx10 == 20000)
                    {
                        formatted_Content_5Fd5 = "No Data";
                    }
                    else
                    {
                        formatted_Content_5Fd5 = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(5), ie.OptionalData.SrsTxPower_dBmx10, (double) ie.OptionalData.SrsTxPower_dBmx10 / 10);
                    }
                }
                else
                {
                    formatted_Content_5Fd5 = "No Data";
                }

                formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(16), formatted_Content_5Fd5);
            }
        }
        
        /// <summary>
        /// Gets the value text for the specified IeTxPowerItem in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeTxPowerItem ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeTxPowerItem.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeTxPowerItem ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
