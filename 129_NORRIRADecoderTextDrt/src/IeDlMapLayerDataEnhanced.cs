namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeDlMapLayerDataEnhanced. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapLayerDataEnhanced
    {
        /// <summary>
        /// Format IeDlMapLayerDataEnhanced to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced ie, FormatData formatData, TextDecoderContext context)
        {
            // Log CqiChId
            formatData.AddField("CqiChId", ie.CqiChId);

            // Log LayerIndex
            formatData.AddField("LayerIndex", ie.LayerIndex);

            // Log Diuc
            formatData.AddField("Diuc", ie.Diuc);
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataEnhanced ie)
        {
            return "IeDlMapLayerDataEnhanced";
        }
    }
}
