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
    /// the given IeDmMacHqAckNackDbItem instance's contents to the given
    /// FormatData object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDmMacHqAckNackDbItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackDbItem ie, FormatData formatData, TextDecoderContext context)
        {
            string formatted_State = string.Empty;
            formatted_State = string.Format(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(0), NORRIRA.Decoder.Text.LG.Tables.HarqStateTable.Lookup(ie.State));
            formatData.AddField(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(2), formatted_State);
            if (ie.DmMacHqAckNack != null)
            {
                formatData.BeginArray(NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1), string.Empty);
                string tag = string.Empty;
                foreach (NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackItem entry in ie.DmMacHqAckNack)
                {
                    formatData.BeginArrayItem(tag);
                    formatData.BeginIE(IeDmMacHqAckNackItem.GetName(entry), IeDmMacHqAckNackItem.GetValueText(entry));
                    IeDmMacHqAckNackItem.FormatIE(entry, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Gets the value text for the specified IeDmMacHqAckNackDbItem in sentence case.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackDbItem ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the element name for the specified IeDmMacHqAckNackDbItem.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeDmMacHqAckNackDbItem ie)
        {
            return NORRIRA.Decoder.ApplicationResources.StringResourceProvider.Provider.ResolveString(1);
        }
    }
}
