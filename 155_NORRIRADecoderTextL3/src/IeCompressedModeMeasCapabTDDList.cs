namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the CompressedModeMeasCapabTDDList
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabTDDList
    {   
        
        /// <summary>
        /// Decode CompressedModeMeasCapabTDDList IE.
        /// </summary>
        /// <param name="ie">CompressedModeMeasCapabTDDList message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabTDDList ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("CompressedModeMeasCapabTDDList", string.Empty);
                foreach(var _sequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);
                    _sequence_1.FormatIE(formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        } 

        /// <summary>
        /// Get value text for CompressedModeMeasCapabTDDList IE.
        /// </summary>
        /// <param name="ie">CompressedModeMeasCapabTDDList message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabTDDList ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for CompressedModeMeasCapabTDDList IE.
        /// </summary>
        /// <param name="ie">CompressedModeMeasCapabTDDList message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabTDDList ie)
        {
            return "CompressedModeMeasCapabTDDList";
        }

    }

}
