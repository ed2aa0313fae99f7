namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeRrLayer3ShortPdHeader.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrLayer3ShortPdHeader
    {
        /// <summary>
        /// Extension method to format IeRrLayer3ShortPdHeader to fields.
        /// </summary>
        /// <param name="ie">The IeRrLayer3ShortPdHeader to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrLayer3ShortPdHeader ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Short Protocol Discriminator", ie.RR_ShortPD);

            formatData.AddField("Message Type", ie.MessageType);

            formatData.AddField("Short L2 Header", ie.ShortL2Header);
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeRrLayer3ShortPdHeader to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrLayer3ShortPdHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeRrLayer3ShortPdHeader to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrLayer3ShortPdHeader ie)
        {
            return "Header";
        }
    }
}
