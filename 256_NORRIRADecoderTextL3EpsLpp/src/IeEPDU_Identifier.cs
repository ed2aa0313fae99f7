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
    public static class IeEPDU_Identifier
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Identifier ie, FormatData formatData, TextDecoderContext context)
        {
            {
                //// properties
                formatData.BeginIE("ePDU-ID", IeEPDU_ID.GetValueText(ie.ePDU_ID));
                IeEPDU_ID.FormatIE(ie.ePDU_ID, formatData, context);
                formatData.EndIE();
                if (ie.OptionalePDU_Name != null)
                {
                    formatData.BeginIE("ePDU-Name", IeEPDU_Name.GetValueText(ie.OptionalePDU_Name));
                    IeEPDU_Name.FormatIE(ie.OptionalePDU_Name, formatData, context);
                    formatData.EndIE();
                }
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Identifier ie)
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
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeEPDU_Identifier ie)
        {
            return "EPDU-Identifier";
        }
    }
}
