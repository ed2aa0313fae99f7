namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IeQ_Hsdpa_HS_DecodeStatusV4Contents, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_Hsdpa_HS_DecodeStatusV4Contents 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_HS_DecodeStatusV4Contents ie, FormatData formatData, TextDecoderContext context)
        {
        
            formatData.AddField("NumSamples", ie.NumSamples);
            formatData.AddField("StartingGlobalSubFrameNumber", ie.StartingGlobalSubFrameNumber);
            formatData.AddField("MaxHARQProcesses", string.Format("[{0}]", (ie.MaxHARQProcesses + 1)));
            formatData.AddField("SixtyFourQamConfigured", string.Format("[{0}]", ie.SixtyFourQamConfigured));
            formatData.AddField("TBSTable", string.Format("[{0}] {1}", ie.TBSTable, NORRIRA.Decoder.Text.Qualcomm.Tables.TBSTableTable.Lookup(ie.TBSTable)));
            formatData.AddField("MimoCQIReporting", string.Format("[{0}] {1}", ie.MimoCQIReporting, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_True_FalseTable.Lookup(ie.MimoCQIReporting)));
            formatData.AddField("MacRenbebexEnabled", string.Format("[{0}] {1}", ie.MacRenbebexEnabled, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_True_FalseTable.Lookup(ie.MacRenbebexEnabled)));
            {
                string localArrayItemText = string.Empty;
                if (ie.Samples != null)
                {
                    formatData.BeginArray("Samples", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV4Sample arrayItem in ie.Samples)
                    {
                        formatData.BeginArrayItem(localArrayItemText);
                        NORRIRA.Decoder.Text.Qualcomm.IeQ_HS_DecodeStatusV4Sample.FormatIE(arrayItem, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_HS_DecodeStatusV4Contents ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_Hsdpa_HS_DecodeStatusV4Contents ie)
        {
            return "HS_DecodeRptV4";
        }
    }
}
