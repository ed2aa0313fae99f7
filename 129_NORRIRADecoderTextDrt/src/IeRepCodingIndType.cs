namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepCodingIndType
    {
        /// <summary>
        /// Format IE - RepCodingInd
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("REPCODINGIND", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", ie.REPCODINGIND, REPCODINGIND_ENUMTable.Lookup(ie.REPCODINGIND)));
        }
        
        /// <summary>
        /// Get IE - RepCodingInd value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - RepCodingInd name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeRepCodingIndType ie)
        {
            return "REPCODINGIND";
        }        
    }
}
