namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IeUplinkMacLogicalChannel_TransCh, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkMacLogicalChannel_TransCh 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUplinkMacLogicalChannel_TransCh ie, FormatData formatData, TextDecoderContext context)
        {
        
            formatData.AddField("TrChanId", ie.TrChanId);
            {
                string localFieldText;
                if (ie.UlChanType == 0)
                {
                    localFieldText = "DTCH";
                }
                else if (ie.UlChanType == 7)
                {
                    localFieldText = "DCCH";
                }
                else if (ie.UlChanType == 8)
                {
                    localFieldText = "CCCH";
                }
                else
                {
                localFieldText = "unknown";
                }
                formatData.AddField("UlChanType", localFieldText);
            }
            formatData.AddField("NumLogChanUl", ie.NumLogChanUl);
            {
                string localArrayItemText = string.Empty;
                if (ie.LogicalChannelArray != null)
                {
                    formatData.BeginArray("LogicalChannelArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeUplinkMacLogicalChannel_TransCh.LogicalChannelArrayElement arrayItem in ie.LogicalChannelArray)
                    {
                        formatData.BeginArrayItem(localArrayItemText);
                        formatData.AddField("RlcUlId", arrayItem.RlcUlId);
                        formatData.AddField("UlLogChanType", string.Format("[{0}] {1}", arrayItem.UlLogChanType, NORRIRA.Decoder.Text.Qualcomm.Tables.DownlinkMACLogChanTypeTableTable.Lookup(arrayItem.UlLogChanType)));
                        formatData.AddField("UlRlcMode", string.Format("[{0}] {1}", arrayItem.UlRlcMode, NORRIRA.Decoder.Text.Qualcomm.Tables.DownlinkMACDlRlcModeTableTable.Lookup(arrayItem.UlRlcMode)));
                        formatData.AddField("RbUlId", arrayItem.RbUlId);
                        formatData.AddField("LogChanUlMacId", arrayItem.LogChanUlMacId);
                        formatData.AddField("MacPriority", arrayItem.MacPriority);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>
        /// Gets text information about this IE.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>Returns text information about this IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUplinkMacLogicalChannel_TransCh ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUplinkMacLogicalChannel_TransCh ie)
        {
            return "UplinkMacLogicalChannel_TransCh";
        }
    }
}
