namespace NORRIRA.Decoder.Text.Drt
{
    using Messages;
    using Messages.Drt;
    using Framework;
    using Framework.Text;    
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// IeUlMapMimoUlEnhancedIe Message Content
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoUlEnhancedIe
    {
        /// <summary>
        /// Prints IE Fields to Log
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlEnhancedIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ((object)(ie.Cid)));
            formatData.AddField("UIUC", ((object)(ie.Uiuc)));
            formatData.AddField("Extended 2 UIUC", ((object)(ie.Extended2Uiuc)));
            formatData.AddField("Length", ((object)(ie.Length)));
            formatData.AddField("Num Assign", ((object)(ie.NumAssign)));
            formatData.AddField("Number Of Burst Assign Enhanced", ie.numberOfBurstAssignEnhanced);
            if(ie.BurstAssignEnhancedList != null)
            {
                formatData.BeginArray("BurstAssignEnhanced", string.Empty);
                string title = string.Empty;
                foreach(NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignEnhanced x in ie.BurstAssignEnhancedList)
                {
                    formatData.BeginArrayItem(title);
                    formatData.BeginIE(IeUlMapBurstAssignEnhanced.GetName(x), IeUlMapBurstAssignEnhanced.GetValueText(x));
                    IeUlMapBurstAssignEnhanced.FormatIE(x, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for this message (that which will appear next to the message name).
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlEnhancedIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the message name to be displayed as the section header.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlEnhancedIe ie)
        {
            return "UL-MAP MIMO UL Enhanced IE";
        }
    }
}
