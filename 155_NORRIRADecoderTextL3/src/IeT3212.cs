namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// This class contains static methods for formatting instances of the
    /// IeT3212 class from the NORRIRA.Decoder.Messages.L3 namespace.
    /// </summary>
    /// <remarks>
    /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
    /// </remarks>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeT3212
    {
        #region Methods
        /// <summary>
        /// Format an instance of the IeT3212 class
        /// </summary>
        /// <param name="ie">The instance to format.</param>
        /// <param name="formatData">FormatData object for adding decoded out.</param>
        /// <param name="context">Context information for the decoding process.</param>
        /// <remarks>
        /// Generated from 3GPP spec 3GPP TS 24.008 V10.7.0 (004-i00)
        /// </remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT3212 ie, FormatData formatData, TextDecoderContext context)
        {
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeT3212 ie)
        {
            string ieValToText = string.Empty;
            ieValToText= string.Format("({0}) {1}.{2} hours", ie.timerValue, (ie.timerValue/10), (ie.timerValue%10)); // byte
            return ieValToText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeT3212 ie)
        {
            return "T3212 timeout value";
        }
        #endregion
    }
}
