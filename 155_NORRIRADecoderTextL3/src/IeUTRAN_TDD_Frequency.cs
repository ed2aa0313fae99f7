namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRAN_TDD_Frequency
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeUTRAN_TDD_Frequency ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(ie.uarfcn));
            IeUARFCN.FormatIE(ie.uarfcn, formatData, context);
            formatData.EndIE();

            formatData.AddField("priority", (object)ie.priority);
            formatData.AddField("threshXhigh", (object)ie.threshXhigh);
            formatData.AddField("threshXlow", (object)ie.threshXlow);

            if (ie.OptionalqRxLevMinTDD.HasValue)
            {
                formatData.AddField("qRxLevMinTDD", (object)ie.OptionalqRxLevMinTDD);
            }
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeUTRAN_TDD_Frequency ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeUTRAN_TDD_Frequency ie)
        {
            return "UTRAN_TDD_Frequency";
        }
    }
}
