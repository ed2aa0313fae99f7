namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapDedicatedDlCntrlIe
    {
        /// <summary>
        /// Format IE - DlMapDedicatedDlCntrlIe
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedDlCntrlIe ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("ControlHeader", ie.ControlHeader);
            formatData.AddField("NumSdmaLayers", ie.NumSdmaLayers);

        }

        /// <summary>
        /// Get IE - DlMapDedicatedDlCntrlIe value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedDlCntrlIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapDedicatedDlCntrlIe name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapDedicatedDlCntrlIe ie)
        {
            return "DlMapDedicatedDlCntrlIe";
        }        
    }
}
