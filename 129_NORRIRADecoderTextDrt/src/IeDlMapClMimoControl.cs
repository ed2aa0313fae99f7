namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapClMimoControl
    {
        /// <summary>
        /// Format IE - DlMapClMimoControl
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapClMimoControl ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("AntennaGrpIndex", ie.AntennaGrpIndex);
            formatData.AddField("NumStream", ie.NumStream);
            formatData.AddField("AntennaSelIndex", ie.AntennaSelIndex);
            formatData.AddField("PrecodingIndex", ie.PrecodingIndex);
        }

        /// <summary>
        /// Get IE - DlMapClMimoControl value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapClMimoControl ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapClMimoControl name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapClMimoControl ie)
        {
            return "DlMapClMimoControl";
        }        
    }
}
