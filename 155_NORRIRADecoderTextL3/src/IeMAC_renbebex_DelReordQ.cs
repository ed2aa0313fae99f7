namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// IeMAC_renbebex_DelReordQ (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_renbebex_DelReordQ
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeMAC_renbebex_DelReordQ - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("mac-renbebex-QueueId", IeMAC_renbebex_QueueId.GetValueText(ie.mac_renbebex_QueueId));
            IeMAC_renbebex_QueueId.FormatIE(ie.mac_renbebex_QueueId, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeMAC_renbebex_DelReordQ - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_DelReordQ ie)
        {
            return "MAC_renbebex_DelReordQ";
        }
    }
}
