namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeTGL structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGL
    {
        /// <summary>
        /// Formats the specified IeTGL using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeTGL to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGL ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the text string value of the specified IeTGL.
        /// </summary>
        /// <param name="ie">
        /// The IeTGL to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGL ie)
        {
            string value = string.Empty;

            value = string.Format("{0}", ie.TGL);
            return value;
        }

        /// <summary>
        /// Gets the name of the specified IeTGL.
        /// </summary>
        /// <param name="ie">
        /// The IeTGL that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGL ie)
        {
            return "TGL";
        }
    }
}
