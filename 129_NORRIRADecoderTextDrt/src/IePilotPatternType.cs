namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;
    using System.Globalization;
    using NORRIRA.Decoder.Text.Drt.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePilotPatternType
    {
        /// <summary>
        /// Format IE - PilotPattern
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePilotPatternType ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("PILOT_PATTERN", string.Format(CultureInfo.InvariantCulture, "{0} ({1})", ie.PILOT_PATTERN, PILOT_PATTERN_ENUMTable.Lookup(ie.PILOT_PATTERN)));
        }
        
        /// <summary>
        /// Get IE - PilotPattern value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePilotPatternType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - PilotPattern name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePilotPatternType ie)
        {
            return "PilotPattern";
        }        
    }
}
