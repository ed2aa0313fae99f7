namespace NORRIRA.Decoder.Text.Drt
{
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeUlMapPaprZoneAllocIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapPaprZoneAllocIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapPaprZoneAllocIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ((object)(ie.Cid)));
            formatData.AddField("UIUC", ((object)(ie.Uiuc)));
            formatData.AddField("OFDMA Symbol Offset", ((object)(ie.OfdmaSymbolOffset)));
            formatData.AddField("Subchannel Offset", ((object)(ie.SubchannelOffset)));
            formatData.AddField("Num of OFDMA Symbols", ((object)(ie.NumOfdmaSymbols)));
            formatData.AddField("Num Subchannels", ((object)(ie.NumSubchannels)));
            formatData.BeginIE(IeAllocationType.GetName(ie.Allocation), IeAllocationType.GetValueText(ie.Allocation));
            IeAllocationType.FormatIE(ie.Allocation, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapPaprZoneAllocIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapPaprZoneAllocIe ie)
        {
            return "UL-MAP PAPR Zone Allocation IE";
        }
    }
}
