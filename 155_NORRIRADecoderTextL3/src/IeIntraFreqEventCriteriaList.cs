namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqEventCriteriaList
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList ie, FormatData formatData, TextDecoderContext context)
        {
            string buffIE;
            buffIE = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("IntraFreqEventCriteriaList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteria ieIntraFreqEventCriteria in ie._sequence_1)
                {
                    formatData.BeginArrayItem(buffIE);
                    IeIntraFreqEventCriteria.FormatIE(ieIntraFreqEventCriteria, formatData,context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqEventCriteriaList ie)
        {
            return "IntraFreqEventCriteriaList";
        }
    }
}
