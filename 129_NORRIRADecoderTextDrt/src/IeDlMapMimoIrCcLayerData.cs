namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoIrCcLayerData
    {
        /// <summary>
        /// Format IE - DlMapMimoIrCcLayerData
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrCcLayerData ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("Diuc[i]", ie.Diuc);

            formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
            IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
            formatData.EndIE();
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("AiSn", ie.AiSn);
            formatData.AddField("Spid", ie.Spid);

        }

        /// <summary>
        /// Get IE - DlMapMimoIrCcLayerData value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrCcLayerData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapMimoIrCcLayerData name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrCcLayerData ie)
        {
            return "DlMapMimoIrCcLayerData";
        }        
    }
}
