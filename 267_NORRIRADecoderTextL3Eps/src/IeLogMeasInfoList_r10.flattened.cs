namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    /// <summary>
    /// Defines an array of LogMeasInfo elements.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLogMeasInfoList_r10
    {
        /// <summary>
        /// Format IeLogMeasInfoList_r10 value into FormatData.
        /// </summary>
        /// <param name="ie">IeLogMeasInfoList_r10 message element.</param>
        /// <param name="formatData">FormatData to put formatted data into.</param>
        /// <param name="context">TextDecoderContext for the formatting postprocess.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfoList_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray("LogMeasInfoList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfo_r10 _value_r10_value_r10_temp165 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IeLogMeasInfo_r10.FormatIE(_value_r10_value_r10_temp165, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Get IeLogMeasInfoList_r10 value as text
        /// </summary>
        /// <param name="ie">IeLogMeasInfoList_r10 message element.</param>
        /// <returns>IeLogMeasInfoList_r10 value in text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfoList_r10 ie)
        {
            return "";
        }
        
        /// <summary>
        /// Get IeLogMeasInfoList_r10 name
        /// </summary>
        /// <param name="ie">IeLogMeasInfoList_r10 message element.</param>
        /// <returns>IeLogMeasInfoList_r10 name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeLogMeasInfoList_r10 ie)
        {
            return "logMeasInfoList-r10";
        }
    }
}
