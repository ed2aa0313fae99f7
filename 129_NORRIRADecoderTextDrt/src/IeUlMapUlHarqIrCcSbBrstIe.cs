namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeUlMapUlHarqIrCcSbBrstIe. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapUlHarqIrCcSbBrstIe
    {
        /// <summary>
        /// Format IeUlMapUlHarqIrCcSbBrstIe to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlHarqIrCcSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            // Log Rcid
            formatData.AddField("Rcid", ie.Rcid);

            // Log DedicatedUlCntrlInd
            formatData.AddField("DedicatedUlCntrlInd", ie.DedicatedUlCntrlInd);

            // Log DedicatedUlCntrlIeInfo
            formatData.BeginIE(IeUlMapDedicatedUlCntrlIe.GetName(ie.DedicatedUlCntrlIeInfo), IeUlMapDedicatedUlCntrlIe.GetValueText(ie.DedicatedUlCntrlIeInfo));
            IeUlMapDedicatedUlCntrlIe.FormatIE(ie.DedicatedUlCntrlIeInfo, formatData, context);
            formatData.EndIE();

            // Log Uiuc
            formatData.AddField("Uiuc", ie.Uiuc);

            // Log RepCodingInd
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();

            // Log Duration
            formatData.AddField("Duration", ie.Duration);

            // Log Spid
            formatData.AddField("Spid", ie.Spid);

            // Log Acid
            formatData.AddField("Acid", ie.Acid);

            // Log AiSn
            formatData.AddField("AiSn", ie.AiSn);

            // Log AckDisable
            formatData.AddField("AckDisable", ie.AckDisable);
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlHarqIrCcSbBrstIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlHarqIrCcSbBrstIe ie)
        {
            return "IeUlMapUlHarqIrCcSbBrst";
        }
    }
}
