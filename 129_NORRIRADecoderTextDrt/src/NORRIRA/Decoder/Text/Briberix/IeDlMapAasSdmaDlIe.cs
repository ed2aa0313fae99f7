namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeDlMapAasSdmaDlIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapAasSdmaDlIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapAasSdmaDlIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DIUC", ((object)(ie.Diuc)));
            formatData.AddField("Extended 2 DIUC", ((object)(ie.Extended2Diuc)));
            formatData.AddField("Length", ((object)(ie.Length)));
            formatData.BeginIE(IeRcidType.GetName(ie.RcidTypeInfo), IeRcidType.GetValueText(ie.RcidTypeInfo));
            IeRcidType.FormatIE(ie.RcidTypeInfo, formatData, context);
            formatData.EndIE();
            formatData.AddField("Num Burst Region", ((object)(ie.NumBurstRegion)));
            formatData.AddField("Number Of Dl Map Burst Region Data", ie.numberOfDlMapBurstRegionData);
            if(ie.DlMapBurstRegionDataList != null)
            {
                formatData.BeginArray("DlMapBurstRegionData", string.Empty);
                string title = string.Empty;
                foreach(NORRIRA.Decoder.Messages.Drt.IeDlMapBurstRegionData x in ie.DlMapBurstRegionDataList)
                {
                    formatData.BeginArrayItem(title);
                    formatData.BeginIE(IeDlMapBurstRegionData.GetName(x), IeDlMapBurstRegionData.GetValueText(x));
                    IeDlMapBurstRegionData.FormatIE(x, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapAasSdmaDlIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapAasSdmaDlIe ie)
        {
            return "DL-MAP AAS SDMA DL IE";
        }
    }
}
