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
    public static class IeSLState
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context.</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeSLState ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("IeiLength", (object)ie.IeiLength);
            formatData.AddField("SlState", string.Format("{0}-{1}", ie.SlState, Tables.SLStateTypeTable.Lookup(ie.SlState)));
        }

        /// <summary>
        /// Gets the value of the SL state information element in string format.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Value as string.</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeSLState ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of SL state.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>The type name of the SL state.</returns>
        public static string GetName(this TypeMessages.BraneNia.IeSLState ie)
        {
            return "SlState";
        }
    }
}
