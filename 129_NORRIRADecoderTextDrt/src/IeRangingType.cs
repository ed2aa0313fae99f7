namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRangingType
    {
        /// <summary>
        /// Format the IeRangingType data.
        /// </summary>
        /// <param name="ie">IeRangingType to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeRangingType ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("RANGING", string.Format("{0} ({1})", ie.RANGING, Tables.RANGING_ENUMTable.Lookup(ie.RANGING)));
		}

        /// <summary>
        /// Get the Value text for the IeRangingType.
        /// </summary>
        /// <param name="ie">IeRangingType to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeRangingType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeRangingType.
        /// </summary>
        /// <param name="ie">IeRangingType to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeRangingType ie)
        {
            return @"RANGING";
        }
    }
}
