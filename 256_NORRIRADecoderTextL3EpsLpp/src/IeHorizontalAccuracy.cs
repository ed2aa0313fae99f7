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
    public static class IeHorizontalAccuracy
    {
        /// <summary>
        /// Format IeHorizontalAccuracy.
        /// </summary>
        /// <param name="ie">
        /// The structure of the IE.
        /// </param>
        /// <param name="formatData">
        /// The generic format data.
        /// </param>
        /// <param name="context">
        /// The generic decoder context.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalAccuracy ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("accuracy", ie.accuracy);
                formatData.AddField("confidence", ie.confidence);
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalAccuracy ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalAccuracy ie)
        {
            return "HorizontalAccuracy";
        }
    }
}
