using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMoveCursorToAbsolutePosition
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }

        /// <summary>
        /// Returns text of only value of given IE.
        /// </summary>
        /// <param name="ie">Instance of IeMoveCursorToAbsolutePosition.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeMoveCursorToAbsolutePosition ie)
        {
            return "IeMoveCursorToAbsolutePosition";
        }
    }
}
