namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// IeGANSSTimeModelsList (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSTimeModelsList
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeGANSSTimeModelsList - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSTimeModelsList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel _rSequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(sValue);
                    IeUE_Positioning_GANSS_TimeModel.FormatIE(_rSequence_1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeGANSSTimeModelsList - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList ie)
        {
            return "GANSSTimeModelsList";
        }
    }
}
