namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    /// <summary>
    /// Implementation of IeFeedbackType. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFeedbackType
    {
        /// <summary>
        /// Format IeFeedbackType to log.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeFeedbackType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FEEDBACK", string.Format("{0}({1})", ie.FEEDBACK,Tables.FEEDBACK_ENUMTable.Lookup(ie.FEEDBACK)));
        }

        /// <summary>
        /// Get the value text of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the value text of IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeFeedbackType ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Returns the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeFeedbackType ie)
        {
            return "IeFeedbackType";
        }
    }
}
