namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeDlMapCodebookData. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapCodebookData
    {
        /// <summary>
        /// Format IeDlMapCodebookData to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapCodebookData ie, FormatData formatData, TextDecoderContext context)
        {
            // Log Rcid
            formatData.AddField("Rcid", ie.Rcid);

            // Log Diuc
            formatData.AddField("Diuc", ie.Diuc);

            // Log RepCodingInd
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();

            // Log NumStream
            formatData.AddField("NumStream", ie.NumStream);

            // Log PrecodingIndex
            formatData.AddField("PrecodingIndex", ie.PrecodingIndex);
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapCodebookData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapCodebookData ie)
        {
            return "IeDlMapCodebookData";
        }
    }
}
