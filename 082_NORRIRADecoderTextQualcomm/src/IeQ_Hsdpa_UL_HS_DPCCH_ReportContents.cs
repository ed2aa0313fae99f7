namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IeQ_Hsdpa_UL_HS_DPCCH_ReportContents, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Hsdpa_UL_HS_DPCCH_ReportContents 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_UL_HS_DPCCH_ReportContents ie, FormatData formatData, TextDecoderContext context)
        {
        
            formatData.AddField("NumSamples", ie.NumSamples);
            formatData.AddField("StartingGlobalSubFrameNumber", ie.StartingGlobalSubFrameNumber);
            {
                string localArrayItemText = string.Empty;
                if (ie.Samples != null)
                {
                    formatData.BeginArray("Samples", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommHsdpaUlHsDpcchItem arrayItem in ie.Samples)
                    {
                        localArrayItemText = string.Format("[{0}]", IeQualcommHsdpaUlHsDpcchItem.GetValueText(arrayItem));
                        formatData.BeginArrayItem(localArrayItemText);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_UL_HS_DPCCH_ReportContents ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_UL_HS_DPCCH_ReportContents ie)
        {
            return "UlReport";
        }
    }
}
