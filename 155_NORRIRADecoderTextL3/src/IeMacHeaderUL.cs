namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeMacHeaderUL.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacHeaderUL
    {
        /// <summary>
        /// Extension method to format IeMacHeaderUL to fields.
        /// </summary>
        /// <param name="ie">The IeMacHeaderUL to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMacHeaderUL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Payload Type", string.Format("({0}) {1}", ie.PayLoad, NORRIRA.Decoder.Text.L3.Tables.PayLoadULTable.Lookup(ie.PayLoad)));

            if (ie.OptionalDATA != null)
            {
                formatData.AddField("CV", ie.OptionalDATA.CV);

                formatData.AddField("SI", string.Format("({0}) {1}", ie.OptionalDATA.SI, NORRIRA.Decoder.Text.L3.Tables.StallIndicatorTable.Lookup(ie.OptionalDATA.SI)));

                formatData.AddField("R", string.Format("({0}) {1}", ie.OptionalDATA.R, NORRIRA.Decoder.Text.L3.Tables.RetryTable.Lookup(ie.OptionalDATA.R)));

                formatData.AddField("TFI", ie.OptionalDATA.TFI);

                formatData.AddField("TI", string.Format("({0}) {1}", ie.OptionalDATA.TI, NORRIRA.Decoder.Text.L3.Tables.TlliIndicatorTable.Lookup(ie.OptionalDATA.TI)));

                formatData.AddField("BSN", ie.OptionalDATA.BSN);

                formatData.AddField("E", string.Format("({0}) {1}", ie.OptionalDATA.E, NORRIRA.Decoder.Text.L3.Tables.ExtensionBitTable.Lookup(ie.OptionalDATA.E)));
            }

            if (ie.OptionalCTRL != null)
            {
                formatData.AddField("R", string.Format("({0}) {1}", ie.OptionalCTRL.R, NORRIRA.Decoder.Text.L3.Tables.RetryTable.Lookup(ie.OptionalCTRL.R)));
            }
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeMacHeaderUL to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMacHeaderUL ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeMacHeaderUL to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMacHeaderUL ie)
        {
            return "MAC Header";
        }
    }
}
