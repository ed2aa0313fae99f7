namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// A IE class that represents the Reference-Beta-16QAM
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeReference_Beta_16QAM
    {   
        
        /// <summary>
        /// Decode Reference_Beta_16QAM IE.
        /// </summary>
        /// <param name="ie">Reference_Beta_16QAM message instance.</param>
        /// <param name="formatData">Context for formatting text.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("reference-Code-Rate", ie.reference_Code_Rate);
            formatData.AddField("reference-Beta", ie.reference_Beta);


        } 

        /// <summary>
        /// Get value text for Reference_Beta_16QAM IE.
        /// </summary>
        /// <param name="ie">Reference_Beta_16QAM message instance.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM ie)
        {
            return string.Empty;
        }    
        
        /// <summary>
        /// Get name for Reference_Beta_16QAM IE.
        /// </summary>
        /// <param name="ie">Reference_Beta_16QAM message instance.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM ie)
        {
            return "Reference_Beta_16QAM";
        }

    }

}
