namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// DCH Signal to Noise Ratio (SNR) estimate
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSnrEstimate
    {
        /// <summary>
        /// Format an IeSnrEstimate object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IeSnrEstimate ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SNR", string.Format("{0} dB", ie.SignalToNoiseRatio / 100.0));
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IeSnrEstimate ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IeSnrEstimate ie)
        {
            return "SNR Estimate";
        }
    }
}
