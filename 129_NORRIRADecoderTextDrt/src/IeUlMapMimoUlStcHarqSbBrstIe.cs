namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeUlMapMimoUlStcHarqSbBrstIe. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMimoUlStcHarqSbBrstIe
    {
        /// <summary>
        /// Format IeUlMapMimoUlStcHarqSbBrstIe to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlStcHarqSbBrstIe ie, FormatData formatData, TextDecoderContext context)
        {
            // Log TxCount
            formatData.BeginIE(IeTxCountType.GetName(ie.TxCount), IeTxCountType.GetValueText(ie.TxCount));
            IeTxCountType.FormatIE(ie.TxCount, formatData, context);
            formatData.EndIE();

            // Log Duration
            formatData.AddField("Duration", ie.Duration);

            // Log SubBurstOffsetInd
            formatData.AddField("SubBurstOffsetInd", ie.SubBurstOffsetInd);

            // Log SubBurstOffset
            formatData.AddField("SubBurstOffset", ie.SubBurstOffset);

            // Log Rcid
            formatData.AddField("Rcid", ie.Rcid);

            // Log AckDisable
            formatData.AddField("AckDisable", ie.AckDisable);

            // Log Uiuc
            formatData.AddField("Uiuc", ie.Uiuc);

            // Log RepCodingInd
            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();

            // Log Acid
            formatData.AddField("Acid", ie.Acid);
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlStcHarqSbBrstIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMimoUlStcHarqSbBrstIe ie)
        {
            return "IeUlMapMimoUlStcHarqSbBrst";
        }
    }
}
