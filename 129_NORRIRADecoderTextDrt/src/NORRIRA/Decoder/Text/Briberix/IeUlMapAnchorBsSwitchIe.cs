namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeUlMapAnchorBsSwitchIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapAnchorBsSwitchIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ((object)(ie.Cid)));
            formatData.AddField("UIUC", ((object)(ie.Uiuc)));
            formatData.AddField("Extended 2 UIUC", ((object)(ie.Extended2Uiuc)));
            formatData.AddField("Length", ((object)(ie.Length)));
            formatData.AddField("Num Anchor BS Switch", ((object)(ie.NumAnchorBsSwitch)));
            formatData.AddField("Number Of Anchor Bs Switch Data", ie.numberOfAnchorBsSwitchData);
            if(ie.AnchorBsSwitchDataList != null)
            {
                formatData.BeginArray("AnchorBsSwitchData", string.Empty);
                string title = string.Empty;
                foreach(NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchData x in ie.AnchorBsSwitchDataList)
                {
                    formatData.BeginArrayItem(title);
                    formatData.BeginIE(IeUlMapAnchorBsSwitchData.GetName(x), IeUlMapAnchorBsSwitchData.GetValueText(x));
                    IeUlMapAnchorBsSwitchData.FormatIE(x, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapAnchorBsSwitchIe ie)
        {
            return "UL-MAP Anchor BS Switch IE";
        }
    }
}
