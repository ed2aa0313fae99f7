namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeCbchL2Header.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCbchL2Header
    {
        /// <summary>
        /// Extension method to format IeCbchL2Header to fields.
        /// </summary>
        /// <param name="ie">The IeCbchL2Header to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCbchL2Header ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Link Protocol Discriminator (LPD)", ie.LPD);

            formatData.AddField("Last Block (LB)", ie.LB);

            formatData.AddField("Sequence Number", ie.SequenceNumber);
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeCbchL2Header to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCbchL2Header ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeCbchL2Header to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCbchL2Header ie)
        {
            return "CBCH Header";
        }
    }
}
