namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// E_DPDCH_Reference_E_TFCI information element formatter.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DPDCH_Reference_E_TFCI
    {
        /// <summary>
        /// Format the class with the supplied parameters as formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <param name="formatData">The formatting object</param>
        /// <param name="context">The decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("reference-E-TFCI", ie.reference_E_TFCI);
            formatData.AddField("reference-E-TFCI-PO", ie.reference_E_TFCI_PO);
        }

        /// <summary>
        /// Return a formatted text representation of this object.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>A formatted text representation of this object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI ie)
        {
            string _value = string.Empty;

            return _value;
        } // GetValueText

        /// <summary>
        /// Return the name of this class in formatted text.
        /// </summary>
        /// <param name="ie">Object to be decoded</param>
        /// <returns>The name of this class.</returns>
        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI ie)
        {
            return "E_DPDCH_Reference_E_TFCI";
        } // GetName
    } // class IeE_DPDCH_Reference_E_TFCI
} // namespace NORRIRA.Decoder.Text.L3
