namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the CompressedModeMeasCapabMC
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabMC
    {   
        
        /// <summary>
        /// Decode CompressedModeMeasCapabMC IE.
        /// </summary>
        /// <param name="ie">CompressedModeMeasCapabMC message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabMC ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;

            tempString = string.Empty;
            if (ie.dl_MeasurementsMC == (int)NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabMC.dl_MeasurementsMC_values.False)
            {
                tempString = "False";
            }
            else
            {
                tempString = "True";
            }
            formatData.AddField("dl-MeasurementsMC",tempString);
            tempString = string.Empty;
            if (ie.ul_MeasurementsMC == (int)NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabMC.ul_MeasurementsMC_values.False)
            {
                tempString = "False";
            }
            else
            {
                tempString = "True";
            }
            formatData.AddField("ul-MeasurementsMC",tempString);
        } 

        /// <summary>
        /// Get value text for CompressedModeMeasCapabMC IE.
        /// </summary>
        /// <param name="ie">CompressedModeMeasCapabMC message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabMC ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for CompressedModeMeasCapabMC IE.
        /// </summary>
        /// <param name="ie">CompressedModeMeasCapabMC message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabMC ie)
        {
            return "CompressedModeMeasCapabMC";
        }

    }

}
