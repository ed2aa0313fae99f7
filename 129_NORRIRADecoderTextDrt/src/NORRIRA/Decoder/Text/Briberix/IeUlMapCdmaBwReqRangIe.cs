namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeUlMapCdmaBwReqRangIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapCdmaBwReqRangIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaBwReqRangIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ((object)(ie.Cid)));
            formatData.AddField("UIUC", ((object)(ie.Uiuc)));
            formatData.AddField("OFDMA Symbol Offset", ((object)(ie.OfdmaSymbolOffset)));
            formatData.AddField("Num Of OFDMA Symbols", ((object)(ie.NumOfdmaSymbols)));
            formatData.AddField("Num Subchannels", ((object)(ie.NumSubchannels)));
            formatData.BeginIE(IeRangingType.GetName(ie.RangingMethod), IeRangingType.GetValueText(ie.RangingMethod));
            IeRangingType.FormatIE(ie.RangingMethod, formatData, context);
            formatData.EndIE();
            formatData.AddField("Dedicated Ranging Ind", ((object)(ie.DedicatedRangingInd)));
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaBwReqRangIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaBwReqRangIe ie)
        {
            return "UL-MAP CDMA BW Request/Ranging IE";
        }
    }
}
