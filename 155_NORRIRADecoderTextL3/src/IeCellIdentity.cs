using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeCellIdentity class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellIdentity
    {
        /// <summary>
        /// Format an instance of the IeCellIdentity class.
        /// </summary>
        /// <param name="ie">Reference to the original IeCellIdentity object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellIdentity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Value", string.Format("{0} ({1:X3} {2:X4} hex)", ie.cellIdentity, ie.cellIdentity / 65536, ie.cellIdentity % 65536));
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeCellIdentity class.
        /// </summary>
        /// <param name="ie">Reference to the original IeCellIdentity object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellIdentity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeCellIdentity object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellIdentity ie)
        {
            return "Cell identity";
        }
    }
}
