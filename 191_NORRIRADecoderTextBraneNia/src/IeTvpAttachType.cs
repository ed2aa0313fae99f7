namespace NORRIRA.Decoder.Text.BraneNia
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using TypeMessages = NORRIRA.Decoder.Messages;

    /// <summary>
    /// This part of the class implements the Text Decoding parts.
    /// Add the user defined functions and overloads in this classes in a different file.
    /// This will help in regenerating and updating the Text Decoding layer.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpAttachType
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context.</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeTvpAttachType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("AttachType", string.Format("{0}-{1}", ie.type, Tables.TvpAttachTypeTable.Lookup(ie.type)));
        }

        /// <summary>
        /// Gets the information element value as string.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeTvpAttachType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The name of information element.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeTvpAttachType ie)
        {
            return "SimAttachType";
        }
    }
}
