namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TimersAndCounters_r6 {
        
        /// <summary>
        /// Format an IE into text.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <param name="formatData">The IE formatting data.</param>
        /// <param name="context">The decoding context of the IE to be formatted.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_TimersAndCounters_r6 ie, FormatData formatData, TextDecoderContext context) {
            if (ie.Optionalt_318 != null) {
                formatData.AddField("t-318", string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.T_318Table.Lookup(ie.Optionalt_318.Value)));
            }
        }
        
        /// <summary>
        /// Get the IE value in text format.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <returns>The value in text format.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TimersAndCounters_r6 ie) {
            return string.Empty;
        }
        
        /// <summary>
        /// Return IE name.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <returns>The name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TimersAndCounters_r6 ie) {
            return "MBMS_TimersAndCounters_r6";
        }
    }
}
