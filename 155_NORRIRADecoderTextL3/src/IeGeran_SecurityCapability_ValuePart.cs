namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeGeran_SecurityCapability_ValuePart
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_SecurityCapability_ValuePart
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeGeran_SecurityCapability_ValuePart ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Variables

            #endregion

            #region Body source code
            formatData.BeginIE(IeIuModeCipheringAlgorithmCapabilityStruct.GetName(ie.iuModeCipheringAlgorithmCapability), IeIuModeCipheringAlgorithmCapabilityStruct.GetValueText(ie.iuModeCipheringAlgorithmCapability));
            IeIuModeCipheringAlgorithmCapabilityStruct.FormatIE(ie.iuModeCipheringAlgorithmCapability, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeIuModeIntegrityProtectionAlgorithmCapabilityStruct.GetName(ie.iuModeIntegrityProtectionAlgorithmCapability), IeIuModeIntegrityProtectionAlgorithmCapabilityStruct.GetValueText(ie.iuModeIntegrityProtectionAlgorithmCapability));
            IeIuModeIntegrityProtectionAlgorithmCapabilityStruct.FormatIE(ie.iuModeIntegrityProtectionAlgorithmCapability, formatData, context);
            formatData.EndIE();
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_SecurityCapability_ValuePart ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_SecurityCapability_ValuePart ie)
        {
            #region Body source code

            return "Value Part";

            #endregion
        }

    }
}
