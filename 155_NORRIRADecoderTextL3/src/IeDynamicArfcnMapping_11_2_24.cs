namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.24
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicArfcnMapping_11_2_24
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping_11_2_24 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("GSM_Band", ie.GSM_Band);
            formatData.AddField("ARFCN_FIRST", ie.ARFCN_FIRST);
            formatData.AddField("BAND_OFFSET", ie.BAND_OFFSET);
            formatData.AddField("ARFCN_RANGE", ie.ARFCN_RANGE);
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping_11_2_24 ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicArfcnMapping_11_2_24 ie)
        {
            return "Dynamic ARFCN Mapping";
        }

    }
}
