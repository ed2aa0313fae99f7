namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeMacHeaderDL.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMacHeaderDL
    {
        /// <summary>
        /// Extension method to format IeMacHeaderDL to fields.
        /// </summary>
        /// <param name="ie">The IeMacHeaderDL to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMacHeaderDL ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Payload Type", string.Format("({0}) {1}", ie.PayLoad, NORRIRA.Decoder.Text.L3.Tables.PayLoadDLTable.Lookup(ie.PayLoad)));

            if (ie.OptionalDATA != null)
            {
                formatData.AddField("RRBP", string.Format("({0}) {1}", ie.OptionalDATA.RRBP, NORRIRA.Decoder.Text.L3.Tables.RRBPTable.Lookup(ie.OptionalDATA.RRBP)));

                formatData.AddField("S/P", string.Format("({0}) {1}", ie.OptionalDATA.S_P, NORRIRA.Decoder.Text.L3.Tables.SPTable.Lookup(ie.OptionalDATA.S_P)));

                formatData.AddField("USF", ie.OptionalDATA.USF);

                formatData.AddField("PR", ie.OptionalDATA.PR);

                formatData.AddField("TFI", ie.OptionalDATA.TFI);

                formatData.AddField("FBI", string.Format("({0}) {1}", ie.OptionalDATA.FBI, NORRIRA.Decoder.Text.L3.Tables.FinalBlockIndicatorTable.Lookup(ie.OptionalDATA.FBI)));

                formatData.AddField("BSN", ie.OptionalDATA.BSN);

                formatData.AddField("E", string.Format("({0}) {1}", ie.OptionalDATA.E, NORRIRA.Decoder.Text.L3.Tables.ExtensionBitTable.Lookup(ie.OptionalDATA.E)));
            }

            if (ie.OptionalControlHeader1 != null)
            {
                IeMacControlHeaderDL.FormatIE(ie.OptionalControlHeader1, formatData, context);
            }

            if (ie.OptionalControlHeader2 != null)
            {
                IeMacControlHeaderDL.FormatIE(ie.OptionalControlHeader2, formatData, context);
            }

            if (ie.OptionalRES != null)
            {
                formatData.AddField("USF", ie.OptionalRES.USF);
            }
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeMacHeaderDL to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMacHeaderDL ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeMacHeaderDL to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMacHeaderDL ie)
        {
            return "MAC Header";
        }
    }
}
