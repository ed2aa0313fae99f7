namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// IePDSCH_CodeMap (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_CodeMap
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IePDSCH_CodeMap - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMap ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            sValue = string.Format("{0}", SF_PDSCHTable.Lookup(ie.spreadingFactor));
            formatData.AddField("spreadingFactor", sValue);
            formatData.BeginIE("multiCodeInfo", IeMultiCodeInfo.GetValueText(ie.multiCodeInfo));
            IeMultiCodeInfo.FormatIE(ie.multiCodeInfo, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("codeNumberStart", IeCodeNumberDSCH.GetValueText(ie.codeNumberStart));
            IeCodeNumberDSCH.FormatIE(ie.codeNumberStart, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("codeNumberStop", IeCodeNumberDSCH.GetValueText(ie.codeNumberStop));
            IeCodeNumberDSCH.FormatIE(ie.codeNumberStop, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IePDSCH_CodeMap - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMap ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMap ie)
        {
            return "PDSCH_CodeMap";
        }
    }
}
