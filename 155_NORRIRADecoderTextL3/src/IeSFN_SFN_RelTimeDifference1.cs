namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// IeSFN_SFN_RelTimeDifference1 (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSFN_SFN_RelTimeDifference1
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeSFN_SFN_RelTimeDifference1 - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSFN_SFN_RelTimeDifference1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("sfn-Offset", ie.sfn_Offset);
            formatData.AddField("sfn-sfn-Reltimedifference", ie.sfn_sfn_Reltimedifference);
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeSFN_SFN_RelTimeDifference1 - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSFN_SFN_RelTimeDifference1 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSFN_SFN_RelTimeDifference1 ie)
        {
            return "SFN_SFN_RelTimeDifference1";
        }
    }
}
