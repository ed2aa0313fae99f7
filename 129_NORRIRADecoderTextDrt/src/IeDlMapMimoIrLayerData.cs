namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoIrLayerData
    {
        /// <summary>
        /// Format IE - DlMapMimoIrLayerData
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrLayerData ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Rcid", ie.Rcid);
            formatData.AddField("NumEp", ie.NumEp);
            formatData.AddField("Spid", ie.Spid);
            formatData.AddField("Acid", ie.Acid);
            formatData.AddField("AiSn", ie.AiSn);
        }

        /// <summary>
        /// Get IE - DlMapMimoIrLayerData value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrLayerData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapMimoIrLayerData name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoIrLayerData ie)
        {
            return "DlMapMimoIrLayerData";
        }        
    }
}
