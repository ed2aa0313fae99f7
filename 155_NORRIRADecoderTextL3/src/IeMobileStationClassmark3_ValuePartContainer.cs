namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// This class contains static methods for formatting instances of the
    /// IeMobileStationClassmark3_ValuePartContainer class from the NORRIRA.Decoder.Messages.L3 namespace.
    /// </summary>
    /// <remarks>
    /// Generated from 3GPP spec 3GPP TS 44.018 V10.14.0 (004-icsread)
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileStationClassmark3_ValuePartContainer
    {
        #region Methods
        /// <summary>
        /// Format an instance of the IeMobileStationClassmark3_ValuePartContainer class
        /// </summary>
        /// <param name="ie">The instance to format.</param>
        /// <param name="formatData">FormatData object for adding decoded out.</param>
        /// <param name="context">Context information for the decoding process.</param>
        /// <remarks>
        /// Generated from 3GPP spec 3GPP TS 44.018 V10.14.0 (004-icsread)
        /// </remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePartContainer ie, FormatData formatData, TextDecoderContext context)
        {
            IeMobileStationClassmark3_ValuePart.FormatIE(ie.valuePart, formatData, context);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePartContainer ie)
        {
            string ieValToText = string.Empty;

            return ieValToText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileStationClassmark3_ValuePartContainer ie)
        {
            return "MobileStationClassmark3_ValuePartContainer";
        }
        #endregion
    }
}
