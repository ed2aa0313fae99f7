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
    public static class IeTCRI_SetTimeStampType
    {
        /// <summary>
        /// Add the IE fields in to the passed format data.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this TypeMessages.BraneNia.IeTCRI_SetTimeStampType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Time type", string.Format("{0}-{1}", ie.timeType, Tables.TvpTimeTypeTypeTable.Lookup(ie.timeType)));
        }

        /// <summary>
        /// Gets the value of this ie as a string.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The value as string</returns>
        public static string GetValueText(this TypeMessages.BraneNia.IeTCRI_SetTimeStampType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the Time stamp type information element.
        /// </summary>
        /// <param name="ie">The ie.</param>
        /// <returns>The name of this type. </returns>
        public static string GetName(this TypeMessages.BraneNia.IeTCRI_SetTimeStampType ie)
        {
            return "Time stamp";
        }
    }
}
