namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeUlMapAasSdmaUlIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapAasSdmaUlIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaUlIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ((object)(ie.Cid)));
            formatData.AddField("UIUC", ((object)(ie.Uiuc)));
            formatData.AddField("Extended 2 UIUC", ((object)(ie.Extended2Uiuc)));
            formatData.AddField("Length", ((object)(ie.Length)));
            formatData.BeginIE(IeRcidType.GetName(ie.RcidTypeInfo), IeRcidType.GetValueText(ie.RcidTypeInfo));
            IeRcidType.FormatIE(ie.RcidTypeInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("Num Burst Region", ((object)(ie.NumBurstRegion)));
            formatData.AddField("Number Of Burst Region Data", ie.numberOfBurstRegionData);
            if(ie.BurstRegionDataList != null)
            {
                formatData.BeginArray("BurstRegionData", string.Empty);
                string title = string.Empty;
                foreach(NORRIRA.Decoder.Messages.Drt.IeUlMapBurstRegionData x in ie.BurstRegionDataList)
                {
                    formatData.BeginArrayItem(title);
                    formatData.BeginIE(IeUlMapBurstRegionData.GetName(x), IeUlMapBurstRegionData.GetValueText(x));
                    IeUlMapBurstRegionData.FormatIE(x, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaUlIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasSdmaUlIe ie)
        {
            return "UL-MAP AAS SDMA UL IE";
        }
    }
}
