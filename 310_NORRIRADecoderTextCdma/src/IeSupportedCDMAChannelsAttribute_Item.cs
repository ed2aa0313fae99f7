namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Cdma;

    /// <summary>
    /// Implements the containing element IE formatting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSupportedCDMAChannelsAttribute_Item
    {
        /// <summary>
        /// Format as text.  This is the text decoder formatting
        /// of the Information Element (IE) into the specified output.
        /// </summary>
        /// <param name="ie">the IE values to format</param>
        /// <param name="formatData">Data used for formatting</param>
        /// <param name="context">The text decoder formatting context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSupportedCDMAChannelsAttribute_Item ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ValueID", ie.ValueID);
            formatData.AddField("BandClassCount", ie.BandClassCount);
            if (ie.BandClassCount_ARRAY != null)
            {
                formatData.BeginArray("BandClassCount_ARRAY", string.Empty);
                foreach (var bandClassCount_ARRAYElement in ie.BandClassCount_ARRAY)
                {
                    var bandClassCount_ARRAYElementPrefix = string.Empty;
                    formatData.BeginArrayItem(bandClassCount_ARRAYElementPrefix);
                    formatData.AddField("BandClass", bandClassCount_ARRAYElement.BandClass);
                    formatData.AddField("BandSubClassCount", bandClassCount_ARRAYElement.BandSubClassCount);
                    var bandSubClassCount_ARRAYElementPrefix = string.Empty;
                    if (bandClassCount_ARRAYElement.BandSubClassCount_ARRAY != null)
                    {
                        formatData.BeginArray("BandSubClassCount_ARRAY", string.Empty);
                        foreach (var element in bandClassCount_ARRAYElement.BandSubClassCount_ARRAY)
                        {
                            bandSubClassCount_ARRAYElementPrefix = string.Format("0x{0:x2}", element);
                            formatData.BeginArrayItem(bandSubClassCount_ARRAYElementPrefix);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// Lookup a text value representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSupportedCDMAChannelsAttribute_Item ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Lookup a field name: string representation for the IE.
        /// </summary>
        /// <param name="ie">the IE to lookup</param>
        /// <returns>the string name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSupportedCDMAChannelsAttribute_Item ie)
        {
            return "SupportedCDMAChannelsAttribute_Item";
        }
    }
}
