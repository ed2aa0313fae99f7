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
    /// the given IeInterFrequencyCellList instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFrequencyCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeInterFrequencyCellList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(11), ie.NumInterCells);
            string tag = string.Empty;
            if (ie.InterCellInfo != null)
            {
                formatData.BeginArray(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1), string.Empty);
                foreach (NORRIRA.Decoder.Messages.LG.IeInterCellInfoItem entry in ie.InterCellInfo)
                {
                    formatData.BeginArrayItem(tag);
                    formatData.BeginIE(IeInterCellInfoItem.GetName(entry), IeInterCellInfoItem.GetValueText(entry));
                    IeInterCellInfoItem.FormatIE(entry, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Gets the value text for the specified IeInterFrequencyCellList in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeInterFrequencyCellList ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeInterFrequencyCellList.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeInterFrequencyCellList ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(10);
        }
    }
}
