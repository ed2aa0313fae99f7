namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Extensions class of IeLayer2LengthField.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLayer2LengthField
    {
        /// <summary>
        /// Extension method to format IeLayer2LengthField to fields.
        /// </summary>
        /// <param name="ie">The IeLayer2LengthField to format.</param>
        /// <param name="formatData">A container that structures the results of decoding for displaying on UI.</param>
        /// <param name="context">The contextual information for decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLayer2LengthField ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);

            formatData.AddField("M (More Data Bit)", ie.M);

            formatData.AddField("EL (Length Indicator Field Extension Bit)", ie.EL);
        }

        /// <summary>
        /// Extension method that gets the value text representation.
        /// </summary>
        /// <param name="ie">The IeLayer2LengthField to get representation from.</param>
        /// <returns>The text representation.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLayer2LengthField ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Extension method to get IE name as displayed on GUI.
        /// </summary>
        /// <param name="ie">The IeLayer2LengthField to get representation from.</param>
        /// <returns>The IE name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLayer2LengthField ie)
        {
            return "L2 Length Field";
        }
    }
}
