namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeHeaderCompressionInfo_r4 structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHeaderCompressionInfo_r4
    {
        /// <summary>
        /// Formats the specified IeHeaderCompressionInfo_r4 using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeHeaderCompressionInfo_r4 to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("algorithmSpecificInfo", IeAlgorithmSpecificInfo_r4.GetValueText(ie.algorithmSpecificInfo));
            IeAlgorithmSpecificInfo_r4.FormatIE(ie.algorithmSpecificInfo, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the text string value of the specified IeHeaderCompressionInfo_r4.
        /// </summary>
        /// <param name="ie">
        /// The IeHeaderCompressionInfo_r4 to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeHeaderCompressionInfo_r4.
        /// </summary>
        /// <param name="ie">
        /// The IeHeaderCompressionInfo_r4 that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo_r4 ie)
        {
            return "HeaderCompressionInfo_r4";
        }
    }
}
