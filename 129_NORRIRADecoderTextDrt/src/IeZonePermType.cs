namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeZonePermType. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeZonePermType
    {
        /// <summary>
        /// Format IeZonePermType to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeZonePermType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ZONE_PERM", string.Format("{0}({1})", ie.ZONE_PERM,Tables.ZONE_PERM_ENUMTable.Lookup(ie.ZONE_PERM)));
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeZonePermType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeZonePermType ie)
        {
            return "IeZonePermType";
        }
    }
}
