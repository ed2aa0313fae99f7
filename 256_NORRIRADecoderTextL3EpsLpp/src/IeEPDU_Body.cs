namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region <using directives>

    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Text.SharedUtility;
    using Utility = NORRIRA.Decoder.Framework.Text.TextUtility;

    #endregion

    /// <summary>
    /// The IE Formatter
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPDU_Body
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Body ie, FormatData formatData, TextDecoderContext context)
        {
            {
                //// properties
                IeAsn1PerDynamicOctetString.FormatIE(ie.EPDU_Body, formatData, context);
            }
        }

        /// <summary>
        /// Get ValuList Text
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// An empty string.
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Body ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the IE name.
        /// </summary>
        /// <param name="ie">
        /// The IE.
        /// </param>
        /// <returns>
        /// The IE Name.
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Body ie)
        {
            return "EPDU-Body";
        }
    }
}
