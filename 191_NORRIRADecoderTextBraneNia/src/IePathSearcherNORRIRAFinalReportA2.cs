using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Implements text decoding for the Path Searcher NORRIRA Final Report A2 IE.
    /// If no external formatter is specified then the default formatter will be used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePathSearcherNORRIRAFinalReportA2
    {
        /// <summary>
        /// This is macro which formats the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <param name="formatData">The format data of the message.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReportA2 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// This is macro which returns ie value from the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Ie value string.</returns>
        public static string GetValueText(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReportA2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This is macro which returns name of the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Message name.</returns>
        public static string GetName(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReportA2 ie)
        {
            return @"Path Searcher NORRIRA Final Report A2";
        }
    }
}
