namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeUlMapCollaborativeSmData. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapCollaborativeSmData
    {
        /// <summary>
        /// Format IeUlMapCollaborativeSmData to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCollaborativeSmData ie, FormatData formatData, TextDecoderContext context)
        {
            // Log CidA
            formatData.AddField("CidA", ie.CidA);

            // Log UiucA
            formatData.AddField("UiucA", ie.UiucA);

            // Log CidB
            formatData.AddField("CidB", ie.CidB);

            // Log UiucB
            formatData.AddField("UiucB", ie.UiucB);
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCollaborativeSmData ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCollaborativeSmData ie)
        {
            return "IeUlMapCollaborativeSmData";
        }
    }
}
