namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Text formatter for message structure IeAllTaskCompressedModeListSearch, which can contain one or more IEs in a message or group.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAllTaskCompressedModeListSearch 
    {
        /// <summary>
        /// Formats the IE.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">The object to format.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskCompressedModeListSearch ie, FormatData formatData, TextDecoderContext context)
        {
        
            formatData.AddField("NumTask", ie.NumTask);
            {
                string localArrayItemText = string.Empty;
                if (ie.TaskArray != null)
                {
                    formatData.BeginArray("TaskArray", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCompressedModeListSearchTask arrayItem in ie.TaskArray)
                    {
                        formatData.BeginArrayItem(localArrayItemText);
                        NORRIRA.Decoder.Text.Qualcomm.IeCompressedModeListSearchTask.FormatIE(arrayItem, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskCompressedModeListSearch ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the TraceView name of this IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the TraceView name of this IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskCompressedModeListSearch ie)
        {
            return "AllTaskCompressedModeListSearch";
        }
    }
}
