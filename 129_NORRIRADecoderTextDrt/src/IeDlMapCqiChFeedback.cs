namespace NORRIRA.Decoder.Text.Drt
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;
    using System;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapCqiChFeedback
    {
        /// <summary>
        /// Format IE - DlMapCqiChFeedback
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <param name="formatData">format data</param>
        /// <param name="context">The decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChFeedback ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Feedback Type", ie.FeedbackType);
            formatData.AddField("Allocation Index", ie.AllocationIndex);
        }

        /// <summary>
        /// Get IE - DlMapCqiChFeedback value text
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE value text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChFeedback ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get IE - DlMapCqiChFeedback name
        /// </summary>
        /// <param name="ie">ie data</param>
        /// <returns>IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapCqiChFeedback ie)
        {
            return "DlMapCqiChFeedback";
        }        
    }
}
