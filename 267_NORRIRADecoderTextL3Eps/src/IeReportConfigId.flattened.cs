namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    /// <summary>
    /// The identity of the ReportConfig which triggered the measurement reporting.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportConfigId
    {
        /// <summary>
        /// Format IeReportConfigId value into FormatData.
        /// </summary>
        /// <param name="ie">IeReportConfigId message element.</param>
        /// <param name="formatData">FormatData to put formatted data into.</param>
        /// <param name="context">TextDecoderContext for the formatting postprocess.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigId ie, FormatData formatData, TextDecoderContext context)
        {
        }
        
        /// <summary>
        /// Get IeReportConfigId value as text
        /// </summary>
        /// <param name="ie">IeReportConfigId message element.</param>
        /// <returns>IeReportConfigId value in text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigId ie)
        {
            string temp159 = string.Empty;
            temp159 = string.Format("{0}", ie.ReportConfigId);
            return temp159;
        }
        
        /// <summary>
        /// Get IeReportConfigId name
        /// </summary>
        /// <param name="ie">IeReportConfigId message element.</param>
        /// <returns>IeReportConfigId name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigId ie)
        {
            return "reportConfigId";
        }
    }
}
