namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeUlMapCidData. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapCidData
    {
        /// <summary>
        /// Format IeUlMapCidData to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCidData ie, FormatData formatData, TextDecoderContext context)
        {
            // Log Cid
            formatData.AddField("Cid", ie.Cid);

            // Log Uiuc
            formatData.AddField("Uiuc", ie.Uiuc);

            // Log MatrixInd
            formatData.AddField("MatrixInd", ie.MatrixInd);

            // Log PilotPatternInd
            formatData.AddField("PilotPatternInd", ie.PilotPatternInd);
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCidData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCidData ie)
        {
            return "IeUlMapCidData";
        }
    }
}
